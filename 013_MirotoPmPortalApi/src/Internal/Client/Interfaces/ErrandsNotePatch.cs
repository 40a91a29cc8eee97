/*
 * PATCH request that sends a note together with its files and an optional event. Compared with
 * ErrandsNotePost it adds eventId and has no notifyParticipants; row is a plain bool, and the
 * declared reply is ErrandsNotePostResult.
 */
using ServiceStack;
using System;
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    [Route("/internal/errands/note", "PATCH, OPTIONS")]
    public class ErrandsNotePatch : IReturn<ErrandsNotePostResult>
    {
        public ErrandsNote note { get; set; }
        public string errandsItemId { get; set; }
        public string errandsItemRowsItemId { get; set; }
        public List<ErrandsNoteFile> files { get; set; }
        public bool row { get; set; }
        public string eventId { get; set; }
        public string eventTypeId { get; set; }
        public DateTime? eventDate { get; set; }
    }
}
