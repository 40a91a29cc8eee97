/*
 * Represents a created-to-expires window and answers whether it covers the current UTC time and
 * whether enough time remains to use it.
 */
using System;

namespace Talranor.Security
{
    /// <summary>
    /// Lifetime (valid time) for certificates, keys etc.
    /// </summary>
    [Serializable]
    public class Lifetime
    {
        DateTime created;
        DateTime expires;
        /// <summary>
        /// Ten-minute margin: IsUsable needs at least this much time left before expires.
        /// </summary>
        TimeSpan useWindow = new TimeSpan(0, 10, 0);

        public Lifetime(DateTime created, TimeSpan length)
        {
            this.created = created;
            this.expires = created.AddTicks(length.Ticks);
        }

        public Lifetime(DateTime created, DateTime expires)
        {
            this.created = created;
            this.expires = expires;
        }

        public bool IsCurrent
        {
            get
            {
                // Both ends are inclusive. Times are compared with DateTime.UtcNow, and DateTime
                // comparison ignores Kind, so local times would be compared as if they were UTC.
                return created <= DateTime.UtcNow && DateTime.UtcNow <= expires;
            }
        }

        public bool IsUsable
        {
            get
            {
                // Example: with expires at 12:00, a time of 11:55 gives IsCurrent true but
                // IsUsable false, while at 11:50 both are true.
                if (created <= DateTime.UtcNow)
                {
                    return (DateTime.UtcNow.Add(useWindow) <= expires);
                }
                else
                {
                    return false;
                }
            }
        }

        public DateTime Expires
        {
            get
            {
                return expires;
            }
        }

        public DateTime Created
        {
            get
            {
                return created;
            }
        }
    }
}
