/*
 * File attached to a note that links back through noteId. It has its own id and internalId, an
 * author, a change flag, type metadata, and a data object that holds the name and base64 content.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsNoteFile
    {
        public string id { get; set; }
        public string internalId { get; set; }
        public string displayName { get; set; }
        public string noteId { get; set; }
        public string createdBy { get; set; }
        public bool changeAllowed { get; set; }
        public ErrandsNoteFileType type { get; set; }
        public ErrandsNoteFileData data { get; set; }
    }
}
