/*
 * GET request with no parameters that returns the market object includes as a count and a list of
 * items.
 */
using ServiceStack;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    [Route("/v2/market/objects/includes", "GET, OPTIONS")]
    public class MarketObjectsIncludesGet : IReturn<MarketObjectsIncludes>
    {
        // Inga parametrar
    }
}
