/*
 * Tracks when a value was created, changed and confirmed. age is the UTC time elapsed since the
 * later of changed and confirmed, or null when neither is set. Export passes changed and confirmed
 * on to a ValueStatus.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class ValueProtectedStatus
    {
        public System.DateTime? created { get; set; }

        public System.DateTime? changed { get; set; }

        public System.DateTime? confirmed { get; set; }

        private System.DateTime? lastOfChangedConfirmed
        {
            get
            {
                // A missing date counts as DateTime.MinValue, so the later of the set dates wins
                // and a tie returns changed. For example, changed 10:00 and confirmed 12:00 gives
                // 12:00.
                if ((changed ?? System.DateTime.MinValue) < (confirmed ?? System.DateTime.MinValue))
                {
                    return confirmed;
                }

                return changed;
            }
        }

        public System.TimeSpan? age
        {
            get
            {
                var now = System.DateTime.UtcNow;

                // ToUniversalTime treats a date of Unspecified kind as local time before it is
                // subtracted from UtcNow.
                var compare = lastOfChangedConfirmed?.ToUniversalTime();

                if (compare == null)
                {
                    return null;
                }

                return now - compare.Value;
            }
        }

        public ValueStatus Export()
        {
            return new ValueStatus()
            {
                changed = changed,
                confirmed = confirmed
            };
        }
    }
}
