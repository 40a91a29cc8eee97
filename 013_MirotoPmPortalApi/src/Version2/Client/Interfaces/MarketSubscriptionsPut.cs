/*
 * PUT request that sends subscription {id} with its object type and nullable limits; areas is a
 * single string here, while the GET listing returns a list of area objects.
 */
using ServiceStack;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    [Route("/v2/market/subscriptions/{id}", "PUT, OPTIONS")]
    public class MarketSubscriptionsPut : IReturnVoid
    {
        public string id { get; set; }
        public string marketObjectType { get; set; }
        public decimal? priceMax { get; set; }
        public decimal? sizeRoomsMin { get; set; }
        public decimal? sizeAreaMin { get; set; }
        public string areas { get; set; }
    }
}
