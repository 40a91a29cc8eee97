/*
 * Grant type names and the client assertion type name as constants.
 */
namespace Miroto.Common.Security
{
    public static class LoginAuthGrantTypeName
    {
        public const string AuthorizationCode = "authorization_code";
        public const string ClientCredentials = "client_credentials";
        public const string RefreshToken = "refresh_token";
        public const string Password = "password";
        /// <summary>
        /// Differs from the client assertion type below only in its middle segment, so the two
        /// values are not interchangeable.
        /// </summary>
        public const string BearerJwt = "urn:ietf:params:oauth:grant-type:jwt-bearer";
    }

    public static class LoginAuthClientAssertionTypeName
    {
        public const string BearerJwt = "urn:ietf:params:oauth:client-assertion-type:jwt-bearer";
    }
}
