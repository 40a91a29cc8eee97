/*
 * GET request that fetches one file of market object {id} as raw bytes; mimeType is outside the
 * route, so it travels as a query parameter.
 */
using ServiceStack;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    [Route("/v2/market/objects/{id}/files/{fileId}", "GET, OPTIONS")]
    public class MarketObjectsItemFilesItemGet : IReturn<byte[]>
    {
        public string id { get; set; }
        public string fileId { get; set; }
        public string mimeType { get; set; }
    }
}
