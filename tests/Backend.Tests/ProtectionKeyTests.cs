/*
 * Exercises the folder-backed key store: adding a symmetric data key, encrypting and decrypting
 * with it and seeing it expire, signing with a certificate key and verifying against the JSON Web
 * Key built from its certificate, and skipping key files of unknown purpose or not yet valid. Each
 * test gets a new folder. OpenStore points the store at that folder through an environment
 * variable and registers host and error reporting services before creating the store. The first
 * test also installs the store as the process default, which the data protection keys then read.
 */
using System;
using System.IO;
using Microsoft.IdentityModel.Tokens;
using Miroto.Common.Errors.Reporting;
using Miroto.Common.Hosting;
using Miroto.Common.Hosting.Abstractions;
using Miroto.Common.Security.Keys;
using Miroto.Common.Security.Keys.DataProtection;
using Miroto.Common.Security.Keys.Store;
using Miroto.Common.Security.Keys.Transport;
using Miroto.Security.Cryptography;
using Xunit;

namespace Backend.Tests
{
    public class ProtectionKeyTests
    {
        static DirectoryProtectionKeyStorage OpenStore(string dir)
        {
            // The store finds its folder through the host's configuration option, which an
            // environment variable gives.
            Environment.SetEnvironmentVariable("PROTECTIONKEYSTORAGE_DIRECTORY", dir);
            HostEnvironmentService.TryUse(() => new DefaultHostEnvironmentService());
            ErrorReportingService.TryUse(() => new DefaultErrorReportingService());
            return new DirectoryProtectionKeyStorage();
        }

        [Fact]
        public void DataKeyInAFolderProtectsAndUnprotectsUntilItExpires()
        {
            string dir = TestSupport.NewFolder();
            // The marker file named writable lets this store add keys; the last test leaves it out
            // and adding is refused.
            File.WriteAllText(Path.Combine(dir, "writable"), "");
            // Installed as the default store, which DefaultRequired returns and the data
            // protection keys below use.
            ProtectionKeyStorage.Use(OpenStore(dir));
            var storage = ProtectionKeyStorage.DefaultRequired;
            IDataProtectionKeys dataKeys = new DataProtectionKeys();

            var key = storage.AddSymmetricKey(ProtectionKeyPurposeId.Data, DateTime.UtcNow);
            // The new key is the only one in the folder and, being dated now, becomes the current
            // protect key at once.
            Assert.Equal(key.Id, Assert.Single(storage.ListKeys()).Id);
            var current = dataKeys.GetCurrentProtectKeySymmetric();
            Assert.Equal(key.Id, current.KeyId);

            byte[] cipher = CryptoService.Default.SymmetricEncryptString(current.KeyId, current.SymmetricKey, CryptoDataType.AppsConfig, "hemlig");
            // Decryption looks up the key by the id carried with the cipher text, through the
            // resolver lambda.
            Assert.Equal("hemlig", CryptoService.Default.SymmetricDecryptString(id => dataKeys.GetUnprotectKeySymmetric(id), CryptoDataType.AppsConfig, cipher));

            // Dated five minutes back, the key fails the not-after check and is no longer chosen
            // for protecting.
            storage.ChangeKey(key.Id, DateTime.UtcNow.AddMinutes(-5));
            Assert.Throws<InvalidOperationException>(() => dataKeys.GetUnprotectKeySymmetric(key.Id, checkNotAfter: true));
            // The writable store issues a new data key in place of the expired one.
            Assert.NotEqual(key.Id, dataKeys.GetCurrentProtectKeySymmetric().KeyId);
        }

        [Fact]
        public void CertificateKeySignsAndItsJsonWebKeyVerifies()
        {
            string dir = TestSupport.NewFolder();
            // The file name carries purpose, id and type, so the id c1 comes back as the key's
            // KeyId.
            File.Copy(TestSupport.DataFile("rsa-cert.pfx.b64"), Path.Combine(dir, "auth,id=c1,type=certRsaSha256Pkcs1.key"));
            var current = OpenStore(dir).GetCurrentCertificateKey(ProtectionKeyPurposeId.Auth);

            SigningCredentials credentials = current.GetSigningCredentials(ProtectionKeyUsageArgs.AuthProve);
            var cert = current.GetCertificate(ProtectionKeyUsageArgs.AuthVerify);
            Assert.Equal("c1", current.KeyId);
            Assert.Equal(SecurityAlgorithms.RsaSha256, credentials.Algorithm);
            // The signing key id is 'tp:' followed by the certificate thumbprint in lower case.
            Assert.Equal("tp:" + cert.Thumbprint.ToLower(), credentials.Kid);

            byte[] data = { 1, 2, 3 };
            byte[] signature = credentials.CryptoProviderFactory.CreateForSigning(credentials.Key, credentials.Algorithm).Sign(data);
            var jwk = SecurityKeyData.Create(cert, null);
            // Only the public modulus, exponent and id are copied, so the check proves the
            // signature verifies with the public key alone.
            var publicKey = new JsonWebKey { Kty = jwk.Kty, N = jwk.N, E = jwk.E, Kid = jwk.Kid };
            Assert.True(new CryptoProviderFactory().CreateForVerifying(publicKey, SecurityAlgorithms.RsaSha256).Verify(data, signature));
            Assert.Equal(SecurityKeyData.GetCertificateThumbprint(cert), jwk.Kid);
        }

        [Fact]
        public void StoreSkipsBadKeyFilesHonoursNotBeforeAndRefusesWritesWhenReadOnly()
        {
            string dir = TestSupport.NewFolder();
            // A file of unknown purpose is skipped, so the listing holds only k1.
            File.WriteAllText(Path.Combine(dir, "unknown,id=x,type=aes256.key"), "");
            // The not_before in the name lies far in the future, so the key is listed but not yet
            // current.
            File.WriteAllText(Path.Combine(dir, "data,id=k1,type=aes256,not_before=2099-01-01 00.00.key"), SymmetricCryptoKey.Create(CryptoKeyType.Aes256).KeyData);
            var store = OpenStore(dir);

            Assert.Equal("k1", Assert.Single(store.ListKeys()).Id);
            var current = store.GetCurrentSymmetricKey(ProtectionKeyPurposeId.Data);
            // With no key valid yet there is no current key, but the next key and the time it
            // takes over are reported.
            Assert.Null(current.SymmetricKey);
            Assert.Equal("k1", current.NextKeyId);
            Assert.Equal(new DateTime(2099, 1, 1, 0, 0, 0, DateTimeKind.Utc), current.NextChange);
            Assert.Throws<InvalidOperationException>(() => store.AddSymmetricKey(ProtectionKeyPurposeId.Data, DateTime.UtcNow));
        }
    }
}
