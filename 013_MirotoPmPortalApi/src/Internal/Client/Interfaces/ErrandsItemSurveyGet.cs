/*
 * GET request for an errand item's survey, with id taken from the path.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    [Route("/internal/errands/item/{id}/survey/", "GET, OPTIONS")]
    public class ErrandsItemSurveyGet
    {
        public string id { get; set; }
    }
}
