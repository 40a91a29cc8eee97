/*
 * GET request that returns the subscription settings for market object type {id} as
 * MarketObjectsTypesSubscriptionsSetting.
 */
using ServiceStack;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    [Route("/v2/market/objects/types/{id}/subscriptions/setting", "GET, OPTIONS")]
    public class MarketObjectsTypesItemSubscriptionsSettingGet : IReturn<MarketObjectsTypesSubscriptionsSetting>
    {
        public string id { get; set; }
    }

}
