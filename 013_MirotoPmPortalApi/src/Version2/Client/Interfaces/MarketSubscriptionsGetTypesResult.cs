/*
 * Listing of market object types for subscriptions: a count and a list of items, each with an id
 * and a display name.
 */
using System.Collections.Generic;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class MarketSubscriptionsMarketObjectsTypesItem
    {
        public string id { get; set; }
        public string displayName { get; set; }
    }

    public class MarketSubscriptionsMarketObjectsTypes
    {
        public int count { get; set; }
        public List<MarketSubscriptionsMarketObjectsTypesItem> items { get; set; }
    }
}
