/*
 * GET request with no parameters that returns the market object types for subscriptions as
 * MarketSubscriptionsMarketObjectsTypes.
 */
using ServiceStack;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    [Route("/v2/market/subscriptions/marketobjects/types", "GET, OPTIONS")]
    public class MarketSubscriptionsMarketObjectsTypesGet : IReturn<MarketSubscriptionsMarketObjectsTypes>
    {
        // Inga parametrar
    }
}
