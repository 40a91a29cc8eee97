/*
 * Writes a login log id as a token id string and parses such strings back to the number.
 */
using System;

namespace Miroto.Common.Security
{
    public sealed class LoginTokenIdValue
    {
        const char Delimiter = '/';

        public static string Build(string federationMemberGuid, long logId)
        {
            // Produces only the decimal number; for example, 42 gives "42".
            return logId.ToString();
        }

        public static LoginTokenIdValue Parse(string value)
        {
            if (value == null)
                throw new ArgumentNullException(nameof(value));

            // The last slash splits the value, so "a/b/42" gives 42 and a plain "42" is parsed
            // directly; anything but a whole number after the slash, as in "a/" or "a/x", throws
            // InvalidOperationException.
            int slashPos = value.LastIndexOf(Delimiter);
            if (slashPos == -1)
            {
                if (!long.TryParse(value, out long loginId))
                    throw new InvalidOperationException($"The jti claim value '{value}' does not contain a valid number");

                return new LoginTokenIdValue(loginId);
            }
            else
            {
                string federationMemberGuid = value.Substring(0, slashPos);

                if (!long.TryParse(value.Substring(slashPos + 1), out long loginId))
                    throw new InvalidOperationException($"The jti claim value '{value}' does not contain a valid number after the '{Delimiter}'-character");

                return new LoginTokenIdValue(loginId);
            }
        }

        public LoginTokenIdValue(long logId)
        {
            this.LogId = logId;
        }

        public long LogId { get; }
    }
}
