/*
 * Identity class names; these are the strings LoginIdentityClassValue.Encode accepts and Decode
 * returns.
 */
namespace Talranor.Security
{
    public static class IdentityClass
    {
        public const string None = "None";
        public const string FederationMember = "FederationMember";
        public const string Application = "Application";
        public const string User = "User";
    }
}
