/*
 * Generates new protection keys and wraps each one in a ProtectionKey record. For certificate
 * keys, a switch on the key type picks either RSA 2048 with SHA-256 and PKCS#1 padding, or ECDSA
 * on P-256 or P-384. The chosen path builds a self-signed end-entity certificate with the same
 * extension set, exports it with its private key as PFX, and stores that PFX in base64 as the key
 * data. Symmetric keys are delegated to SymmetricCryptoKey. Every key gets notAfter and expires
 * set to the date part of DateTime.MaxValue, and notBefore falls back to DateTime.MinValue when
 * not supplied.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Miroto.Common.Security.Keys.Store;
using Miroto.Security.Cryptography;

namespace Miroto.Common.Security.Keys
{
	/// <summary>
	/// Builds key protection keys
	/// </summary>
	public class KeyBuilder : IKeyBuilder
	{
		/// <summary>
		/// Create protection certificate key for the given key type
		/// </summary>
		public ProtectionKey CreateCertificateKey(string keyId, ProtectionKeyTypeId keyType, ProtectionKeyPurposeId purpose, string commonName, DateTime created, DateTime? notBefore = null)
		{
			// Only the three certificate types are handled here. Any other value, including the
			// symmetric Aes256, throws NotSupportedException.
			switch (keyType)
			{
				case ProtectionKeyTypeId.CertRsaSha256Pkcs1:
					return CreateCertificateKeyRsa(keyId, keyType, purpose, commonName, created, notBefore, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
				case ProtectionKeyTypeId.CertEcNist256:
					// The last argument is the bit length of the curve. It is set on the ECDsa
					// object and recorded as the ProtectionKey key size.
					return CreateCertificateKeyEc(keyId, keyType, purpose, commonName, created, notBefore, HashAlgorithmName.SHA256, ECCurve.NamedCurves.nistP256, 256);
				case ProtectionKeyTypeId.CertEcNist384:
					return CreateCertificateKeyEc(keyId, keyType, purpose, commonName, created, notBefore, HashAlgorithmName.SHA384, ECCurve.NamedCurves.nistP384, 384);
				default:
					throw new NotSupportedException($"ProtectionKeyTypeId of type: {keyType}");
			}
		}

		/// <summary>
		/// Create rsa key
		/// </summary>
		private ProtectionKey CreateCertificateKeyRsa(string keyId, ProtectionKeyTypeId keyType, ProtectionKeyPurposeId purpose, string commonName, DateTime created, DateTime? notBefore, HashAlgorithmName hashAlgorithmName, RSASignaturePadding padding)
		{
			// The same value is the certificate's expiry and the record's notAfter. Taking the
			// Date of MaxValue drops the time part, giving midnight of the last representable day.
			DateTime notAfter = DateTime.MaxValue.Date;
			DateTime expires = DateTime.MaxValue.Date;
			const int keySize = 2048;
			byte[] pfx;
			using (var rsa = RSA.Create(keySize))
			{
				// The subject joins the common name and key id with "/". For example, commonName
				// "svc" and keyId "k1" give "CN=svc/k1".
				var pipRequest = new CertificateRequest("CN=" + commonName + "/" + keyId, rsa, hashAlgorithmName, padding);
				// These basic constraints mark the certificate as not a certificate authority.
				pipRequest.CertificateExtensions.Add(new X509BasicConstraintsExtension(false, false, 0, false));
				pipRequest.CertificateExtensions.Add(new X509SubjectKeyIdentifierExtension(pipRequest.PublicKey, false));
				pipRequest.CertificateExtensions.Add(new X509KeyUsageExtension(X509KeyUsageFlags.KeyEncipherment | X509KeyUsageFlags.DigitalSignature, false));
				pipRequest.CertificateExtensions.Add(new X509EnhancedKeyUsageExtension(new OidCollection { new Oid(oid: "1.3.6.1.5.5.7.3.1") }, true));
				// The certificate is valid from one day before the current UTC time until
				// notAfter. The created and notBefore arguments do not affect the certificate's
				// own validity.
				using (var cert = pipRequest.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), notAfter))
				{
					// The certificate from CreateSelfSigned carries the RSA private key, so the
					// PFX includes it. The export must happen inside both using blocks, before the
					// certificate and key are disposed.
					pfx = cert.Export(X509ContentType.Pfx);
				}
			}

			// The base64 PFX becomes keyData. certBase64 is passed as null, so the certificate
			// exists only inside the PFX.
			string base64 = Convert.ToBase64String(pfx);

			// A null notBefore becomes DateTime.MinValue, so the key counts as usable at once.
			return new ProtectionKey(
					 id: keyId,
					 purpose: purpose,
					 type: keyType,
					 keyData: base64,
					 created: created,
					 notBefore: notBefore ?? DateTime.MinValue,
					 notAfter: notAfter,
					 expires: expires,
					 certBase64: null,
					 keySize: keySize);
		}

		/// <summary>
		/// Create ec nist key
		/// </summary>
		private ProtectionKey CreateCertificateKeyEc(string keyId, ProtectionKeyTypeId keyType, ProtectionKeyPurposeId purpose, string commonName, DateTime created, DateTime? notBefore, HashAlgorithmName hashAlgorithmName, ECCurve curve, int keySize)
		{
			DateTime notAfter = DateTime.MaxValue.Date;
			DateTime expires = DateTime.MaxValue.Date;
			byte[] pfx;
			using (var ecdfsa = ECDsa.Create(curve))
			{
				// This repeats the curve's bit length passed by CreateCertificateKey, e.g. 384 for
				// nistP384.
				ecdfsa.KeySize = keySize;
				var pipRequest = new CertificateRequest("CN=" + commonName + "/" + keyId, ecdfsa, hashAlgorithmName);
				pipRequest.CertificateExtensions.Add(new X509BasicConstraintsExtension(false, false, 0, false));
				pipRequest.CertificateExtensions.Add(new X509SubjectKeyIdentifierExtension(pipRequest.PublicKey, false));
				pipRequest.CertificateExtensions.Add(new X509KeyUsageExtension(X509KeyUsageFlags.KeyEncipherment | X509KeyUsageFlags.DigitalSignature, false));
				pipRequest.CertificateExtensions.Add(new X509EnhancedKeyUsageExtension(new OidCollection { new Oid(oid: "1.3.6.1.5.5.7.3.1") }, true));

				// The validity window and PFX export match the RSA path.
				using (var cert = pipRequest.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), notAfter))
				{
					pfx = cert.Export(X509ContentType.Pfx);
				}
			}

			string base64 = Convert.ToBase64String(pfx);

			return new ProtectionKey(
					 id: keyId,
					 purpose: purpose,
					 type: keyType,
					 keyData: base64,
					 created: created,
					 notBefore: notBefore ?? DateTime.MinValue,
					 notAfter: notAfter,
					 expires: expires,
					 certBase64: null,
					 keySize: keySize);
		}

		/// <summary>
		/// Create a symmetric key for the given key type
		/// </summary>
		public ProtectionKey CreateSymmetricKey(string keyId, ProtectionKeyTypeId keyType, ProtectionKeyPurposeId purpose, DateTime created, DateTime? notBefore = null)
		{
			// The cast converts by underlying numeric value, so a ProtectionKeyTypeId maps to the
			// CryptoKeyType with the same number. The key data and key size come from the
			// generated key.
			var key = SymmetricCryptoKey.Create((CryptoKeyType)keyType);
			return new ProtectionKey(
					 id: keyId,
					 purpose: purpose,
					 type: keyType,
					 keyData: key.KeyData,
					 created: created,
					 notBefore: notBefore ?? DateTime.MinValue,
					 notAfter: DateTime.MaxValue.Date,
					 expires: DateTime.MaxValue.Date,
					 certBase64: null,
					 keySize: key.KeySize);
		}
	}
}
