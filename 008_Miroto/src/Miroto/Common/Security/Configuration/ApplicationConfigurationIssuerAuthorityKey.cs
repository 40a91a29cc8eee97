/*
 * Describes an issuer authority key with its type, timestamps and key data, and decides whether it
 * may be used at a given moment.
 */
using System;

using Miroto.Common.Security.Keys;

namespace Miroto.Common.Security.Configuration
{
    public class ApplicationConfigurationIssuerAuthorityKey
    {
        public string Type { get; set; }

        public DateTime Created { get; set; }

        public DateTime ValidTo { get; set; }

        public DateTime? RevokedAfter { get; set; }

        public SecurityKeyData Key { get; set; }

        public bool IsValid(DateTime now)
        {
            // Both bounds are inclusive and Created is not checked: with ValidTo 10:00 and
            // RevokedAfter 09:00, 08:59 is valid and 09:01 is not.
            if (now <= this.ValidTo)
            {
                if (this.RevokedAfter != null)
                {
                    return now <= this.RevokedAfter;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return false;
            }
        }
    }
}
