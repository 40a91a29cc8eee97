/*
 * Tells the usage callback whether an encryptor (Protect) or a decryptor (Unprotect) was made.
 */
namespace Miroto.Security.Cryptography
{
    public enum SymmetricCryptoKeyUsageType
    {
        Unprotect,
        Protect
    }
}
