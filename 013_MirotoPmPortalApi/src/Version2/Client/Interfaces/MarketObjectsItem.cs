/*
 * ServiceStack routes for a single market object. They fetch its details, one of its image files
 * by id, its status, its thumbnail, and an object type by id. The image request returns raw bytes,
 * while the thumbnail request declares no return type.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    [Route("/v2/market/objects/{id}", "GET, OPTIONS")]
    public class MarketObjectsItemGet : IReturn<MarketObjectsItem>
    {
        public string id { get; set; }
    }

    /// <summary>
    /// id and fileId fill the route placeholders; mimeType, width and height are optional extra
    /// parameters.
    /// </summary>
    [Route("/v2/market/objects/{id}/images/{fileId}", "GET, OPTIONS")]
    public class MarketObjectsItemImagesItemGet : IReturn<byte[]>
    {
        public string id { get; set; }

        public string fileId { get; set; }

        public string mimeType { get; set; }

        public int? width { get; set; }

        public int? height { get; set; }
    }

    [Route("/v2/market/objects/{id}/status", "GET, OPTIONS")]
    public class MarketObjectsItemStatusGet : IReturn<MarketObjectsItemStatus>
    {
        public string id { get; set; }

        /// <summary>
        /// Flag sent with the status request that concerns removed applications.
        /// </summary>
        public bool removedApplications { get; set; }
    }

    [Route("/v2/market/objects/{id}/thumbnail", "GET, OPTIONS")]
    public class MarketObjectsItemThumbnailGet
    {
        public string id { get; set; }

        public int? width { get; set; }

        public int? height { get; set; }

        public string version { get; set; }
    }

    [Route("/v2/market/objects/types/{id}", "GET, OPTIONS")]
    public class MarketObjectsTypesItemGet : IReturn<MarketObjectsTypesItem>
    {
        public string id { get; set; }
    }
}
