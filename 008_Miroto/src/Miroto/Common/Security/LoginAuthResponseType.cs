/*
 * Lists the OAuth and OpenID Connect response type strings and narrows the supported set to code
 * alone.
 */
using System;
using System.Collections.Generic;

namespace Miroto.Common.Security
{
    public static class LoginAuthResponseType
    {
        public const string Token = "token";
        public const string IdToken = "id_token";
        public const string IdToken_Token = "id_token token";
        public const string Code = "code";
        public const string Code_Token = "code token";
        public const string Code_IdToken = "code id_token";
        public const string Code_IdToken_Token = "code id_token token";

        /// <summary>
        /// Each access returns a new array, so a caller that changes it does not alter the
        /// supported list.
        /// </summary>
        public static IEnumerable<string> SupportedList
        {
            get { 
                return new[] { 
                    Code,
                }; 
            }
        }

        public static IEnumerable<string> SupportedCodeResponseTypes
        {
            get {
                return new[]
                {
                    Code
                };
            }
        }

        public static string SupportedCodeResponseTypesAsString
        {
            get {
                // Yields "code" while only one type is supported; more entries would be joined by
                // ", ".
                return String.Join(", ", SupportedCodeResponseTypes);
            }
        }

        public static bool IssupportedCodeResponseType(string response_Type)
        {
            // Ordinal comparison against the whole value: "code" matches, while "Code", "code
            // id_token" and null do not.
            return System.Linq.Enumerable.Any(SupportedCodeResponseTypes, i => String.Equals(i, response_Type, StringComparison.Ordinal));
        }

    }
}
