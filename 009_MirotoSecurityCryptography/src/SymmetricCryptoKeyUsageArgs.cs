namespace Miroto.Security.Cryptography
{
    /// <summary>
    /// Payload passed to a key's usage callback each time the key creates an encryptor or
    /// decryptor.
    /// </summary>
    public class SymmetricCryptoKeyUsageArgs
    {
        public SymmetricCryptoKeyUsageArgs(SymmetricCryptoKeyUsageType type)
        {
            this.Type = type;
        }

        public SymmetricCryptoKeyUsageType Type { get; }
    }
}
