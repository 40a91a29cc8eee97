/*
 * Lists the key types that Load and Create accept. Only one exists.
 */
namespace Miroto.Security.Cryptography
{
    public enum CryptoKeyType
    {
        Aes256 = 53
    }
}
