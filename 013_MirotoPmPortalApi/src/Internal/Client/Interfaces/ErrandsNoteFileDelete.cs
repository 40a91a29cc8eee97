/*
 * DELETE request removing one file from a note. It carries the note, errand item and rows item
 * ids, along with the file id and an internal note id; typed clients read a bool.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    [Route("/internal/errands/note/file", "DELETE, OPTIONS")]
    public class ErrandsNoteFileDelete : IReturn<bool>
    {
        public string errandsNoteId { get; set; }
        public string errandsItemId { get; set; }
        public string errandsItemRowsItemId { get; set; }
        public string errandsNoteFileId { get; set; }
        public string errandsNoteInternalId { get; set; }
    }
}
