/*
 * GET request for an errand item's general data, with id taken from the path.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    [Route("/internal/errands/item/{id}/general/", "GET, OPTIONS")]
    public class ErrandsItemGeneralGet
    {
        public string id { get; set; }
    }
}
