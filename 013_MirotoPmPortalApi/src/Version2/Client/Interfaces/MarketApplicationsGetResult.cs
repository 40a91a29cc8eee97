/*
 * Result of fetching one market application: the application listing data plus block information
 * with display text and a blocked-until date kept as a string.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class MarketApplicationsBlockInfo
    {
        public string displayName { get; set; }
        public string displayDescription { get; set; }
        public string blockedUntilDate { get; set; }
    }

    public class MarketApplicationsItem
    {
        public MarketApplicationsBlockInfo block { get; set; }
        public MarketApplicationsListItem application { get; set; }
    }
}
