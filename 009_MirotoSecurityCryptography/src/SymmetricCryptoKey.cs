/*
 * Wraps a symmetric key as three delegates: one makes encryptors, one makes decryptors and one
 * makes IVs. CryptoService calls GenerateIV and CreateEncryptor when packing, and CreateDecryptor
 * when unpacking. LoadAes fills the delegates from a single AES instance in CBC mode with PKCS7
 * padding. It reports each transform to an optional usage callback and draws 16-byte IVs from a
 * shared random generator. Create produces new random AES-256 key material as base64 text, which
 * Load(Aes256, ...) accepts back.
 */
using System;
using System.Security.Cryptography;

namespace Miroto.Security.Cryptography
{
    public class SymmetricCryptoKey
    {
        /// <summary>
        /// Shared by all keys for generating IVs.
        /// </summary>
        private static readonly RandomNumberGenerator rng = RandomNumberGenerator.Create();
        private const CipherMode AesCipherMode = CipherMode.CBC;
        private const PaddingMode AesPaddingMode = PaddingMode.PKCS7;
        private readonly Func<byte[], ICryptoTransform> encryptorFactory;
        private readonly Func<byte[], ICryptoTransform> decryptorFactory;
        private readonly Func<byte[]> ivGenerator;

        /// <summary>
        /// keyLength is stored as KeySize unchanged; LoadAes passes the bit count from Aes.KeySize.
        /// </summary>
        public SymmetricCryptoKey(int keyLength, Func<byte[], ICryptoTransform> encryptorFactory, Func<byte[], ICryptoTransform> decryptorFactory, Func<byte[]> ivGenerator)
        {
            this.KeySize = keyLength;
            this.encryptorFactory = encryptorFactory ?? throw new ArgumentNullException(nameof(encryptorFactory));
            this.decryptorFactory = decryptorFactory ?? throw new ArgumentNullException(nameof(decryptorFactory));
            this.ivGenerator = ivGenerator ?? throw new ArgumentNullException(nameof(ivGenerator));
        }

        /// <summary>Gets the key size, in bits, of the cryptographic operation.</summary>
        /// <returns>The key size, in bits, of the cryptographic operation.</returns>
        public int? KeySize { get; private set; }

        /// <summary>
        /// Decodes base64 key text and, for Aes256, requires exactly 256 bits (32 bytes); any other
        /// enum value throws NotSupportedException.
        /// </summary>
        public static SymmetricCryptoKey Load(CryptoKeyType type, string data, Action<SymmetricCryptoKeyUsageArgs> usage = null)
        {
            if (data == null) throw new ArgumentNullException(nameof(data));
            switch (type)
            {
                case CryptoKeyType.Aes256:
                    return LoadAes(Convert.FromBase64String(data), usage, 256);
            }
            throw new NotSupportedException($"SymmetricCryptoKey of type: {type}");
        }

        public static SymmetricCryptoKey LoadAes(byte[] data, Action<SymmetricCryptoKeyUsageArgs> usage = null, int? bitLength = null)
        {
            if (data == null) throw new ArgumentNullException(nameof(data));
            // When bitLength is given, the byte count times 8 must equal it. When it is null the
            // check is skipped, and the Aes Key setter decides which lengths are accepted.
            if (bitLength.HasValue && data.Length * 8 != bitLength) throw new ArgumentException($"Data was expected to contains a key of {bitLength} bits but data has length of {data.Length * 8} bits");

            // This single Aes object is captured by both delegates below, so every transform from
            // this key shares its key, mode and padding.
            var aes = Aes.Create();
            aes.Key = data ?? throw new ArgumentNullException(nameof(data));
            aes.Mode = AesCipherMode;
            aes.Padding = AesPaddingMode;
            return new SymmetricCryptoKey(aes.KeySize, iv =>
            {
                // The usage callback runs before each transform is created, reporting Protect for
                // encryption.
                usage?.Invoke(new SymmetricCryptoKeyUsageArgs(SymmetricCryptoKeyUsageType.Protect));
                return aes.CreateEncryptor(aes.Key, iv);
            },
                iv =>
            {
                usage?.Invoke(new SymmetricCryptoKeyUsageArgs(SymmetricCryptoKeyUsageType.Unprotect));
                return aes.CreateDecryptor(aes.Key, iv);
            },
                () => RandomBytes(16));
        }

        public static CreatedSymmetricCryptoKey Create(CryptoKeyType type)
        {
            switch (type)
            {
                case CryptoKeyType.Aes256:
                    return CreateAes256();
            }
            throw new NotSupportedException($"CryptoKeyType of type: {type}");
        }

        private static CreatedSymmetricCryptoKey CreateAes256()
        {
            var aesKey = Aes.Create();
            // After KeySize is set to 256, reading Key yields a new random 32-byte key.
            aesKey.KeySize = 256;
            // For a 32-byte key, KeyData is 44 base64 characters and KeySize is 256.
            return new CreatedSymmetricCryptoKey(Convert.ToBase64String(aesKey.Key), aesKey.KeySize);
        }

        private static byte[] RandomBytes(int length)
        {
            byte[] randomBytes = new byte[length];
            rng.GetBytes(randomBytes);
            return randomBytes;
        }

        public byte[] GenerateIV()
        {
            // Delegates to the generator given at construction; for LoadAes keys that means 16 new
            // random bytes.
            return ivGenerator.Invoke();
        }

        public ICryptoTransform CreateDecryptor(byte[] iv)
        {
            return decryptorFactory.Invoke(iv);
        }

        public ICryptoTransform CreateEncryptor(byte[] iv)
        {
            return encryptorFactory.Invoke(iv);
        }
    }
}
