/*
 * GET request for an errand item's order protocol report, with errandsItemId bound from the query.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    [Route("/internal/errands/item/report/order/protocol", "GET, OPTIONS")]
    public class ErrandsItemReportOrderGet
    {
        public string errandsItemId { get; set; }
    }
}
