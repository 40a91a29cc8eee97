/*
 * Converts between a space-separated scope string and an array of scope names; null or empty input
 * on either side gives null.
 */
using System;

namespace Miroto.Common.Security
{
    public class AuthScope
    {
        public static string[] Deserialize(string scopes)
        {
            if (!String.IsNullOrEmpty(scopes))
                return scopes.Split(' ');
            else
                return null;
        }

        public static string Serialize(string[] scopes)
        {
            if (scopes != null && scopes.Length > 0)
                return String.Join(" ", scopes);
            else
                return null;
        }
    }
}
