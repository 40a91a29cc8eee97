/*
 * Request for GET on an item's general entity path. ServiceStack fills id from the path segment
 * and binds text, take and use from the query, where an omitted take stays null.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    [Route("/internal/errands/item/{id}/general/entity", "GET, OPTIONS")]
    public class ErrandsItemGeneralEntityGet
    {
        public string id { get; set; }
        public string text { get; set; }
        public int? take { get; set; }
        public string use { get; set; }
    }
}
