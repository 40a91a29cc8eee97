/*
 * Id and display name of a role's type.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{

    public class SigningsItemRolesItemType
    {
        public string id { get; set; }
        public string displayName { get; set; }
    }
}
