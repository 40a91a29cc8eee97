/*
 * Id and display name of a document entry's type.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{

    public class SigningsItemDocumentsItemType
    {
        public string id { get; set; }
        public string displayName { get; set; }
    }
}
