/*
 * ServiceStack request for one errand file by fileId; unlike the general variant, its route has no
 * general segment.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    /// <summary>
    /// IReturn&lt;object&gt; declares no specific response DTO for this route.
    /// </summary>
    [Route("/v2/errands/files/{fileId}", "GET, OPTIONS")]
    public class ErrandsItemFileGet : IReturn<object>
    {
        /// <summary>
        /// Required
        /// Identifying the file to fetch
        /// </summary>
        public string fileId { get; set; }
    }
}
