/*
 * Description type identified by id, with a display name.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsItemRowsItemDescriptionType
    {
        public string id { get; set; }
        public string displayName { get; set; }
    }
}
