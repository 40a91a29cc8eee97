/*
 * A plain data holder with no logic: every member is a public auto-property with a getter and a
 * setter, five of them strings and the rest objects of the matching nested classes, so any
 * property that is never set stays null.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    /// <summary>
    /// The market object an application in a list was made for, in the list's own short shape.
    /// </summary>
    public class MarketApplicationsListItemMarketObject
    {
        public string id { get; set; }

        public string localId { get; set; }

        public string number { get; set; }

        public string displayName { get; set; }

        public string type { get; set; }

        /// <summary>
        /// None of the nested objects has an initializer, so code that reads through one of them
        /// must check it for null first.
        /// </summary>
        public MarketApplicationsListItemMarketObjectApplication application { get; set; }

        public MarketApplicationsListItemMarketObjectArea area { get; set; }

        public MarketApplicationsListItemMarketObjectAvailability availability { get; set; }

        public MarketApplicationsListItemMarketObjectLocation location { get; set; }

        public MarketApplicationsListItemMarketObjectPricing pricing { get; set; }

        public MarketApplicationsListItemMarketObjectPublishing publishing { get; set; }

        public MarketApplicationsListItemMarketObjectSize size { get; set; }

        public MarketApplicationsListItemMarketObjectThumbnail thumbnail { get; set; }
    }
}
