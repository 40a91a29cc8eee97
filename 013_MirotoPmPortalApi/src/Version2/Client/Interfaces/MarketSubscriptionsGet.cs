/*
 * GET request with no parameters that returns the market subscriptions as MarketSubscriptions.
 */
using ServiceStack;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    [Route("/v2/market/subscriptions", "GET, OPTIONS")]
    public class MarketSubscriptionsGet : IReturn<MarketSubscriptions>
    {
        // Inga parametrar
    }
}
