/*
 * Checks the default crypto service: a string encrypted under a key id and data type decrypts back
 * only when the same data type is asked for, and hashing a string gives a fixed Base64 SHA-256
 * digest.
 */
using System;
using Miroto.Security.Cryptography;
using Xunit;

namespace Backend.Tests
{
    public class CryptographyTests
    {
        [Fact]
        public void SymmetricEncryptStringRoundTripsAndChecksTheDataType()
        {
            // Creates a fresh AES-256 key and loads it again from its raw bytes.
            var key = SymmetricCryptoKey.Load(CryptoKeyType.Aes256, SymmetricCryptoKey.Create(CryptoKeyType.Aes256).KeyData);

            byte[] cipher = CryptoService.Default.SymmetricEncryptString("k1", key, CryptoDataType.AppsConfig, "hemlig text");

            Assert.Equal("hemlig text", CryptoService.Default.SymmetricDecryptString(id => id == "k1" ? key : null, CryptoDataType.AppsConfig, cipher));
            Assert.Throws<InvalidCastException>(() => CryptoService.Default.SymmetricDecryptString(id => key, CryptoDataType.LoginContextKey, cipher));
        }

        [Fact]
        public void HashSha256GivesTheDigestOfTheUnicodeText()
        {
            Assert.Equal("E+IoVn6CSfzlMzfyXXlw3jvWirJlNCTHuPn9BeM8rt8=", CryptoService.Default.HashSha256("abc"));
        }
    }
}
