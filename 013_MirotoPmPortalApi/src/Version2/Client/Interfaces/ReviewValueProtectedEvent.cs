/*
 * Review event record: when it occurred, an optional login id, its event type and free-text notes.
 */
using System;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class ReviewValueProtectedEvent
    {
        public DateTime occurredUtc { get; set; }
        public int? loginId { get; set; }
        public ReviewEventType type { get; set; }
        public string notes { get; set; }
    }
}
