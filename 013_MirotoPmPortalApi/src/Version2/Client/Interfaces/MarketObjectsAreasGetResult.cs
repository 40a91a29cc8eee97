/*
 * Area listing result: a count and a list of items, where each item may nest its own list of
 * areas, forming a tree of any depth.
 */
using System.Collections.Generic;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class MarketObjectsAreasListItem
    {
        public string id { get; set; }
        public string displayName { get; set; }
        public List<MarketObjectsAreasListItem> areas { get; set; }
    }

    public class MarketObjectsAreas
    {
        public int count { get; set; }
        public List<MarketObjectsAreasListItem> items { get; set; }
    }
}
