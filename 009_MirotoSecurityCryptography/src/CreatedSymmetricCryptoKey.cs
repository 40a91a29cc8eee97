/*
 * Holds freshly generated key material as base64 text together with its size in bits.
 */
namespace Miroto.Security.Cryptography
{
    public class CreatedSymmetricCryptoKey
    {
        public CreatedSymmetricCryptoKey(string keyData, int keySize)
        {
            this.KeyData = keyData;
            this.KeySize = keySize;
        }

        public string KeyData { get; }

        public int KeySize { get; }
    }
}
