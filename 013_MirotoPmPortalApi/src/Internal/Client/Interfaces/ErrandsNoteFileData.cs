/*
 * File name and contents, with the contents held as a base64-encoded string.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsNoteFileData
    {
        public string fileName { get; set; }
        public string fileBase64 { get; set; }
    }
}
