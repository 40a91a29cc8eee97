/*
 * Reason attached to a row action, given as an id and a display name.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsItemRowsItemActionReason
    {
        public string id { get; set; }
        public string displayName { get; set; }
    }
}
