/*
 * POST request creating an errand item from an ErrandsItem body plus process data. Typed clients
 * get an ErrandsItemPostResult, and standardAccounting binds as false when omitted.
 */
using ServiceStack;
using Miroto.Pm.PortalApi.Version2.Client.Interfaces;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    [Route("/internal/errands/item", "POST, OPTIONS")]
    public class ErrandsItemPost : IReturn<ErrandsItemPostResult>
    {
        public ErrandsItem item { get; set; }
        public ErrandsItemRowsItemPostProcess process { get; set; }
        public bool standardAccounting { get; set; }
    }
}
