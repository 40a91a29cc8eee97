/*
 * Includes listing result: a count and a list of items, each carrying only a display name.
 */
using System.Collections.Generic;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class MarketObjectsIncludesListItem
    {
        public string displayName { get; set; }
    }

    public class MarketObjectsIncludes
    {
        public int count { get; set; }
        public List<MarketObjectsIncludesListItem> items { get; set; }
    }
}
