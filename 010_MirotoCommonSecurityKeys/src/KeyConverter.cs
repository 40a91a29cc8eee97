using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Microsoft.IdentityModel.Tokens;

namespace Miroto.Common.Security.Keys
{
	/// <summary>
	/// Converts certificates into security keys
	/// </summary>
	public class KeyConverter : IKeyConverter
	{
		/// <summary>
		/// Default
		/// </summary>
		public static IKeyConverter Default { get; } = new KeyConverter();

		/// <summary>
		/// Convert a certificate with public and private key details into a security key
		/// </summary>
		public SecurityKey BuildPrivateSecurityKey(X509Certificate2 certificate, string keyId)
		{
			if (certificate == null)
			{
				throw new ArgumentNullException(nameof(certificate));
			}
			// Without a keyId the id is "tp:" followed by the lower-case hex thumbprint, e.g.
			// "tp:ab12…".
			keyId = keyId ?? "tp:" + certificate.Thumbprint.ToLower();

			//rsa key ...
			RSA ppkRsa = certificate.GetRSAPrivateKey();
			// A null private key means the certificate was loaded without one or its algorithm is
			// not RSA; EC is tried next.
			if (ppkRsa != null)
			{
				return new RsaSecurityKey(ppkRsa)
				{
					KeyId = keyId
				};
			}

			//ecdsa key ...
			ECDsa ppkEcdsa = certificate.GetECDsaPrivateKey();
			if (ppkEcdsa != null)
			{
				return new ECDsaSecurityKey(ppkEcdsa)
				{
					KeyId = keyId
				};
			}
			throw new InvalidOperationException("Unsupported private key type or certificate does not store private key, key type: " + certificate.GetKeyAlgorithm()
				   + ", key id: " + keyId + ", thumbprint: " + certificate.Thumbprint + ", subject: " + certificate.GetNameInfo(X509NameType.SimpleName, false));
		}

		/// <summary>
		/// Convert a certificate with public key  into a security key
		/// </summary>
		public SecurityKey BuildPublicSecurityKey(X509Certificate2 certificate, string keyId)
		{
			// Unlike BuildPrivateSecurityKey, a null certificate is not checked here, so it fails
			// on reading the thumbprint.
			keyId = keyId ?? "tp:" + certificate.Thumbprint.ToLower();

			//rsa key ...
			RSA rsaKey = certificate.GetRSAPublicKey();
			if (rsaKey != null)
			{
				return new RsaSecurityKey(rsaKey)
				{
					KeyId = keyId
				};
			}

			//ecdsa key ...
			ECDsa ecdsaKey = certificate.GetECDsaPublicKey();
			if (ecdsaKey != null)
			{
				return new ECDsaSecurityKey(ecdsaKey)
				{
					KeyId = keyId
				};
			}
			throw new InvalidOperationException("Unsupported public key type, key type: " + certificate.GetKeyAlgorithm() + ", key id: " + keyId + ", thumbprint: " + certificate.Thumbprint + ", subject: " + certificate.GetNameInfo(X509NameType.SimpleName, false));
		}
	}
}
