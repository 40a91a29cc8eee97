/*
 * GET request for an errand item's survey protocol report, with errandsItemId bound from the
 * query.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    [Route("/internal/errands/item/report/survey/protocol", "GET, OPTIONS")]
    public class ErrandsItemReportSurveyGet
    {
        public string errandsItemId { get; set; }
    }
}
