/*
 * Reference to an area inside a market object listing: an id and a display name.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class MarketObjectsListItemAreaListItem
    {
        public string id { get; set; }
        public string displayName { get; set; }
    }
}
