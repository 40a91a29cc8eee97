/*
 * One row of the signings list: id, type, status and presentation, without the document and roles
 * that SigningsItem carries.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{

    public class SigningsListItem
    {
        public string id { get; set; }
        public SigningsListItemType type { get; set; }
        public SigningsListItemStatus status { get; set; }
        public SigningsListItemPresentation presentation { get; set; }
    }
}
