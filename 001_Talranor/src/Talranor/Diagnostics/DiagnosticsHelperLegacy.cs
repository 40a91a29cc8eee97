using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Web;

namespace Talranor.Diagnostics
{
    /// <summary>
    /// Helper methods to handle Rays from both ASP.NET and ASP.NET Core.
    /// </summary>
    public sealed class DiagnosticsHelperLegacy
    {
        /// <summary>
        /// Returns current ray id, first from context and potential fallback from framework.
        /// </summary>
        public static string GetRayIdWithFallback()
        {
            var rayId = Miroto.Common.Diagnostics.DiagnosticsContext.GetRayId();
            if(rayId == null)
            {
                // Fallback to ASP.NET
                try
                {
                    var ctx = HttpContext.Current;
                    // The ASP.NET request header is read first; if a WCF operation context also
                    // carries a ray header, that value wins.
                    rayId = ctx?.Request.Headers["X-Miroto-Ray-Id-Internal"];
                }
                catch
                {
                    // Non-is, ignore...
                }
                // Fallback to WCF
                try
                {
                    var ctx = OperationContext.Current;
                    HttpRequestMessageProperty property = null;
                    if(ctx != null &&
                        ctx.RequestContext.RequestMessage.Properties.TryGetValue(
                            HttpRequestMessageProperty.Name,
                            out var req))
                    {
                        property = req as HttpRequestMessageProperty;
                        // The WCF path reads a different header name than the ASP.NET path.
                        rayId = property.Headers["X-Miroto-Ray-Id"] ?? rayId;
                    }
                }
                catch
                {
                    // Non-is, ignore...
                }
            }
            return rayId;
        }
    }
}
