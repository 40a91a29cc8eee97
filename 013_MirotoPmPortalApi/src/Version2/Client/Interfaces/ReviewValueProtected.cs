/*
 * Stored review history kept as an ordered list of events. Export reports only the latest
 * decision, which is the last event when it is approved or rejected; in every other case all three
 * fields of the result are null.
 */
using System.Linq;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class ReviewValueProtected
    {
        public System.Collections.Generic.List<ReviewValueProtectedEvent> events { get; set; }

        public ReviewValue Export()
        {
            var latestDecision = GetLatestDecision();
            return new ReviewValue()
            {
                occurredUtc = latestDecision?.occurredUtc,
                type = latestDecision?.type,
                notes = latestDecision?.notes
            };
        }

        public ReviewValueProtectedEvent GetLatestEvent()
        {
            var events = this.events;
            if (events == null)
            {
                return null;
            }

            // Latest means last in list order, not the latest occurredUtc; a null or empty list
            // gives null.
            return events.LastOrDefault();
        }

        public ReviewValueProtectedEvent GetLatestDecision()
        {
            // Only the last event is examined. With events [approved, X], where X is any other
            // type, the result is null even though an earlier decision exists.
            var e = GetLatestEvent();
            if (IsDecision(e?.type) == false)
            {
                return null;
            }

            return e;
        }

        private static bool IsDecision(ReviewEventType? type)
        {
            return type == ReviewEventType.approved
                   || type == ReviewEventType.rejected;
        }
    }
}
