/*
 * POST request that creates an order from the survey of the errand item in the path.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    [Route("/internal/errands/item/{id}/survey/createorder", "POST, OPTIONS")]
    public class ErrandsItemSurveyCreateOrderPost
    {
        public string id { get; set; }
    }
}
