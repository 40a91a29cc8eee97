/*
 * PATCH request sending new text for one media entry as a plain string, not Patch<string>; typed
 * clients read a bool.
 */
using ServiceStack;
using Miroto.Pm.PortalApi.Version2.Client.Interfaces;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    [Route("/internal/errands/media", "PATCH, OPTIONS")]
    public class ErrandsMediaPatch : IReturn<bool>
    {
        public string errandsItemId { get; set; }
        public string errandsItemMediaId { get; set; }
        public string text { get; set; }
    }
}
