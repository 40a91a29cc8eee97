/*
 * GET request that returns the areas for market object type {id}, shaped as MarketObjectsAreas.
 */
using ServiceStack;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    [Route("/v2/market/objects/types/{id}/areas", "GET, OPTIONS")]
    public class MarketObjectsTypesAreasGet : IReturn<MarketObjectsAreas>
    {
        public string id { get; set; }
    }
}
