/*
 * Id and display name of a list row's type.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{

    public class SigningsListItemType
    {
        public string id { get; set; }
        public string displayName { get; set; }
    }
}
