/*
 * Public view of a review's latest decision: when it occurred, its type and its notes, each
 * nullable.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class ReviewValue
    {
        public System.DateTime? occurredUtc { get; set; }

        public ReviewEventType? type { get; set; }

        public string notes { get; set; }
    }
}
