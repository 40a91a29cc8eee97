/*
 * DELETE request that removes the market subscription with the given id; it returns no body.
 */
using ServiceStack;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    [Route("/v2/market/subscriptions/{id}", "DELETE, OPTIONS")]
    public class MarketSubscriptionsDelete : IReturnVoid
    {
        public string id { get; set; }
    }
}
