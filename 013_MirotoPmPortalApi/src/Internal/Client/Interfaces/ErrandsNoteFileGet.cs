/*
 * GET request for one note file, addressed by note id and external id; typed clients read the
 * reply as raw bytes.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    [Route("/internal/errands/note/file", "GET, OPTIONS")]
    public class ErrandsNoteFileGet : IReturn<byte[]>
    {
        public string errandsNoteId { get; set; }
        public string externalId { get; set; }

    }
}
