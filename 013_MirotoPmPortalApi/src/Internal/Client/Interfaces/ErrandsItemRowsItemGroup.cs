/*
 * Group entry for a rows item, with id, display name and source node class id.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public class ErrandsItemRowsItemGroup
    {
        public string id { get; set; }
        public string displayName { get; set; }
        public string sourceNodeClassId { get; set; }
    }
}
