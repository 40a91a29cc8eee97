/*
 * Source reference for a rows item, with id, row id and display name.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public class ErrandsItemRowsItemSource
    {
        public string id { get; set; }
        public string rowId { get; set; }
        public string displayName { get; set; }
    }
}
