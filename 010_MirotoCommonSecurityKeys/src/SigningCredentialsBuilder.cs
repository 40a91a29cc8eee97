/*
 * Maps a SecurityKey or a certificate to SigningCredentials, choosing the signing algorithm from
 * the key kind and, for ECDSA, the key size. The certificate overload first turns the certificate
 * into a private security key through IKeyConverter, then follows the same path. Each credential
 * gets its own CryptoProviderFactory with signature provider caching enabled.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using Microsoft.IdentityModel.Tokens;

namespace Miroto.Common.Security.Keys
{
	/// <summary>
	/// Builder of signing credentials
	/// </summary>
	public class SigningCredentialsBuilder : ISigningCredentialsBuilder
	{
		/// <summary>
		/// Default
		/// </summary>
		public static ISigningCredentialsBuilder Default { get; } = new SigningCredentialsBuilder(KeyConverter.Default);
		/// <summary>
		/// This is used only by the certificate overload. Default wires in KeyConverter.Default.
		/// </summary>
		private readonly IKeyConverter keyConverter;

		/// <summary>
		/// Builder of signing credentials
		/// </summary>
		public SigningCredentialsBuilder(IKeyConverter keyConverter)
		{
			// The converter is not checked for null. A null converter fails only when the
			// certificate overload is called.
			this.keyConverter = keyConverter;
		}

		/// <summary>
		/// Build signing credentials from a signing key
		/// </summary>
		public SigningCredentials BuildSigningCredentials(SecurityKey signingKey)
		{
			if (signingKey == null)
			{
				throw new ArgumentNullException(nameof(signingKey));
			}

			//rsa key ...
			if (signingKey is RsaSecurityKey)
			{
				// RSA keys always get RS256, whatever their size.
				return new SigningCredentials(signingKey, SecurityAlgorithms.RsaSha256)
				{
					CryptoProviderFactory = new CryptoProviderFactory { CacheSignatureProviders = true }
				};
			}

			//ecdsa key ...
			if (signingKey is ECDsaSecurityKey)
			{
				// The key size picks the hash. A P-384 key from KeyBuilder reports 384 and gets
				// EcdsaSha384, while the P-521 curve reports 521 and pairs with SHA-512.
				switch (signingKey.KeySize)
				{
					case 256:
						return new SigningCredentials(signingKey, SecurityAlgorithms.EcdsaSha256)
						{
							CryptoProviderFactory = new CryptoProviderFactory { CacheSignatureProviders = true }
						};
					case 384:
						return new SigningCredentials(signingKey, SecurityAlgorithms.EcdsaSha384)
						{
							CryptoProviderFactory = new CryptoProviderFactory { CacheSignatureProviders = true }
						};
					case 521:
						return new SigningCredentials(signingKey, SecurityAlgorithms.EcdsaSha512)
						{
							CryptoProviderFactory = new CryptoProviderFactory { CacheSignatureProviders = true }
						};
					default:
						// Any other ECDSA size throws NotSupportedException.
						throw new NotSupportedException($"Ecdsa KeySize {signingKey.KeySize}");
				}
			}

			// Symmetric and other key types reach this point.
			throw new InvalidOperationException("Unsupported signing key type " + signingKey.GetType().Name + ", key: " + signingKey.KeyId);
		}


		/// <summary>
		/// Build signing credentials from a certificate
		/// </summary>
		public SigningCredentials BuildSigningCredentials(X509Certificate2 certificate)
		{
			// Passing a null key id lets the converter assign "tp:" plus the lowercase thumbprint.
			// A certificate without an RSA or ECDSA private key makes the converter throw
			// InvalidOperationException.
			return BuildSigningCredentials(keyConverter.BuildPrivateSecurityKey(certificate, null));
		}


	}
}
