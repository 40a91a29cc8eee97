/*
 * File metadata returned by the signing file requests: address, MIME type, name and extension.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{

    public class SystemFilesItemMeta
    {
        public string address { get; set; }
        public string mimeType { get; set; }
        public string name { get; set; }
        public string extension { get; set; }
    }
}
