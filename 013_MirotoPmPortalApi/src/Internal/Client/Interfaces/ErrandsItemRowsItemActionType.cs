/*
 * Action type given as an id and a display name; row actions and the action settings both use it.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsItemRowsItemActionType
    {
        public string id { get; set; }
        public string displayName { get; set; }
    }
}
