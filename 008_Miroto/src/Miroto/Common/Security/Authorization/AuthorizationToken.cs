/*
 * Holds an authorization scheme, its parameter and an expiry time; the constructor sets all three
 * and they stay writable afterward.
 */
using System;

namespace Miroto.Common.Security.Authorization
{
    public class AuthorizationToken
    {
        public AuthorizationToken(string scheme, string parameter, DateTime expires)
        {
            this.Scheme = scheme;
            this.Parameter = parameter;
            this.Expires = expires;
        }

        public string Scheme { get; set; }

        public string Parameter { get; set; }

        public DateTime Expires { get; set; }
    }
}
