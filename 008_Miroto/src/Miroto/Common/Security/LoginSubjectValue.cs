/*
 * Builds a subject value from a login GUID and reads the GUID back out.
 */
using System;

namespace Miroto.Common.Security
{
    public sealed class LoginSubjectValue
    {
        const char Delimiter = ':';

        public static string Build(string loginGuid)
        {
            if (loginGuid == null)
                throw new ArgumentNullException(nameof(loginGuid));

            // Lowercasing turns "ABC" into "abc"; Parse does not lowercase its input.
            return loginGuid?.ToLowerInvariant();
        }

        public static LoginSubjectValue Parse(string value)
        {
            if (value == null)
                throw new ArgumentNullException(nameof(value));

            // Only the first ':'-separated segment is kept: "abc:x:y" yields LoginGuid "abc", and
            // a value without ':' is taken whole.
            string[] subsParts = value.Split(Delimiter);
            if (subsParts.Length < 1)
                throw new InvalidOperationException($"The subject claim value '{value}' must contain at least 1 segments separated by the delimiter '{Delimiter}'");

            return new LoginSubjectValue(subsParts[0]);
        }

        public LoginSubjectValue(string loginGuid)
        {
            this.LoginGuid = loginGuid;
        }

        public string LoginGuid { get; }
    }
}
