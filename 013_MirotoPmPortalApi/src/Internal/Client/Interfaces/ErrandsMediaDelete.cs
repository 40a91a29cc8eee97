/*
 * DELETE request removing one media entry from an errand item; typed clients read a bool.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    [Route("/internal/errands/media", "DELETE, OPTIONS")]
    public class ErrandsMediaDelete : IReturn<bool>
    {
        public string errandsItemId { get; set; }
        public string errandsItemMediaId { get; set; }
    }
}
