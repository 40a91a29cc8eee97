/*
 * Bundles the data of an embedded login (transfer key, salt, decrypted challenge, federation,
 * methods, algorithm) in readonly fields that the constructor sets once.
 */
namespace Talranor.Security
{
    public class EmbeddedLogin
    {
        public readonly string TransferKey;
        /// <summary>
        /// readonly fixes only the array references; the contents of Salt and Methods can still
        /// change through shared references.
        /// </summary>
        public readonly byte[] Salt;
        public readonly string DecryptedChallenge;
        public readonly string Federation;
        public readonly EmbeddedLoginMethod[] Methods;
        public readonly string Algorithm;

        public EmbeddedLogin(string stateTransferKey, byte[] salt, string decryptedChallenge, string federation, EmbeddedLoginMethod[] methods, string algorithm)
        {
            this.TransferKey = stateTransferKey;
            this.Salt = salt;
            this.DecryptedChallenge = decryptedChallenge;
            this.Federation = federation;
            this.Methods = methods;
            this.Algorithm = algorithm;
        }
    }
}
