/*
 * Id and display name of a signing's type.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{

    public class SigningsItemType
    {
        public string id { get; set; }
        public string displayName { get; set; }
    }
}
