/*
 * Scope names as string constants, each a single token that AuthScope's space-separated format can
 * carry.
 */
namespace Miroto.Common.Security
{
    public static class AuthScopeName
    {
        public const string OpenId = "openid";
        public const string Profile = "profile";
        public const string Email = "email";
        public const string OfficialId = "official_id";
        public const string OfflineAccess = "offline_access";
    }
}
