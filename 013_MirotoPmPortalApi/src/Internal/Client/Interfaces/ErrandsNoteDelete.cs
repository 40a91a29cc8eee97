/*
 * DELETE request for one note, sent together with its errand item and rows item ids; typed clients
 * read a bool.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    [Route("/internal/errands/note", "DELETE, OPTIONS")]
    public class ErrandsNoteDelete : IReturn<bool>
    {
        public string errandsNoteId { get; set; }
        public string errandsItemId { get; set; }
        public string errandsItemRowsItemId { get; set; }
    }
}
