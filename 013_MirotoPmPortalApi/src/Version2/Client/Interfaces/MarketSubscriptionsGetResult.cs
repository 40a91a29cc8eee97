/*
 * Subscription listing result: a count plus a list of items, each with an object type, optional
 * price, room and area limits, and a list of areas.
 */
using System.Collections.Generic;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class MarketSubscriptionsListItem
    {
        public string id { get; set; }
        public string marketObjectType { get; set; }
        /// <summary>
        /// The limits are nullable decimals, so an unset limit stays distinct from zero.
        /// </summary>
        public decimal? priceMax { get; set; }
        public decimal? sizeRoomsMin { get; set; }
        public decimal? sizeAreaMin { get; set; }

        public List<MarketSubscriptionsAreaListItem> areas { get; set; }
    }

    public class MarketSubscriptionsAreaListItem
    {
        public string id { get; set; }
        public string displayName { get; set; }
        public string displayNumber { get; set; }
        /// <summary>
        /// Each area also names its parent by id and display name, so one level of the hierarchy
        /// travels inline.
        /// </summary>
        public string parentId { get; set; }
        public string parentDisplayName { get; set; }
    }

    public class MarketSubscriptions
    {
        public int count { get; set; }
        public List<MarketSubscriptionsListItem> items { get; set; }
    }
}
