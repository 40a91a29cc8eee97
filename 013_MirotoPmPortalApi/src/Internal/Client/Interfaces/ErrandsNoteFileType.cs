/*
 * File type descriptor with an extension, MIME type and preview flag alongside its id and display
 * name.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsNoteFileType
    {
        public string id { get; set; }
        public string displayName { get; set; }
        public string extension { get; set; }
        public string mimeType { get; set; }
        public bool preview { get; set; }
    }
}
