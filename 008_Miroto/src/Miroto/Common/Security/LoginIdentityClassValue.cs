/*
 * Maps the four identity class names to one-letter codes and back, so Decode(Encode(x)) returns x
 * for each supported name.
 */
using System;

namespace Miroto.Common.Security
{
    public sealed class LoginIdentityClassValue
    {
        public static string Encode(string identityClass)
        {
            // Matching is exact and case-sensitive; any other name, including "user" or null,
            // throws NotSupportedException naming the value.
            switch (identityClass)
            {
                case "User":
                    return "u";
                case "FederationMember":
                    return "f";
                case "Application":
                    return "a";
                case "None":
                    return "n";
                default:
                    throw new NotSupportedException($"IdentityClass:{identityClass}");
            }
        }

        public static string Decode(string value)
        {
            // Unknown codes such as "U" or null throw rather than fall back to a default class.
            switch (value)
            {
                case "u":
                    return "User";
                case "f":
                    return "FederationMember";
                case "a":
                    return "Application";
                case "n":
                    return "None";
                default:
                    throw new NotSupportedException($"IdentityClassCode:{value}");
            }
        }
    }
}
