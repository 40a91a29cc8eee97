/*
 * Holds the authorization and token endpoint addresses as Uri values.
 */
using System;

namespace Miroto.Common.Security.Configuration
{
    public class ApplicationConfigurationOAuth
    {
        public Uri AuthorizationUrl { get; set; }

        public Uri TokenUrl { get; set; }
    }
}
