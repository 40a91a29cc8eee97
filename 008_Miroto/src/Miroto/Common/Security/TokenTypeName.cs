/*
 * Bearer scheme name in capitalized and lowercase spellings.
 */
namespace Miroto.Common.Security
{
    public static class TokenTypeName
    {
        public const string Bearer = "Bearer";
        public const string BearerLowerCase = "bearer";
    }
}
