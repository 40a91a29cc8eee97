/*
 * GET request for a media image of an errand item. Two routes share this class: without the
 * trailing segment, size stays null, and with it, the last path segment fills size.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    [Route("/internal/errands/{errandsItemId}/media/{errandsItemMediaId}/image/", "GET, OPTIONS")]
    [Route("/internal/errands/{errandsItemId}/media/{errandsItemMediaId}/image/{size}", "GET, OPTIONS")]
    public class ErrandsMediaImageGet
    {
        public string errandsItemId { get; set; }
        public string errandsItemMediaId { get; set; }
        public int? size { get; set; }
    }
}
