/*
 * Holds one stored protection key and builds, on demand, the usable forms of its private data: a
 * certificate, a private security key, signing credentials, a symmetric key and a public-only
 * export. Each form is built once and then kept in a field or a Lazy. Each handout of a
 * certificate-based form, and each use reported through the callback given to
 * SymmetricCryptoKey.Load, bumps a protect or unprotect counter. Date checks decide whether the
 * key may protect or unprotect at a given moment, and ToListItem copies metadata, counters and
 * public data into a list snapshot.
 */
using System;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using Microsoft.IdentityModel.Tokens;
using Miroto.Security.Cryptography;

namespace Miroto.Common.Security.Keys.Store
{
	public class ProtectionKey
	{
		/// <summary>
		/// Cached result of BuildPublicData; it stays null for key types whose public data is null,
		/// so those types rebuild it on every call.
		/// </summary>
		private string publicData;
		private X509Certificate2 certificate;
		private SecurityKey securityKey;
		private SigningCredentials signingCredentials;
		/// <summary>
		/// Built on the first GetSymmetricKey call; in the default Lazy mode the factory runs once
		/// even under concurrent access, and any exception it throws is cached and rethrown on
		/// later calls.
		/// </summary>
		private readonly Lazy<SymmetricCryptoKey> lazySymmetricCryptoKey;
		/// <summary>
		/// Changed only through Interlocked.Increment in CountUsage; Protect, AuthProve and
		/// Transport uses land here.
		/// </summary>
		private long useCounterProtect;
		/// <summary>
		/// Unprotect, AuthVerify and Transport uses land here.
		/// </summary>
		private long useCounterUnprotect;

		/// <summary>
		/// A null id or keyData throws ArgumentNullException. The expires argument is stored as
		/// RevokedAfter and certBase64 as InternalStorageId; the dates are stored as given, with no
		/// check on their order.
		/// </summary>
		public ProtectionKey(string id, ProtectionKeyPurposeId purpose, ProtectionKeyTypeId type, string keyData, DateTime created, DateTime notBefore, DateTime notAfter, DateTime expires, string certBase64, int keySize = 0)
		{
			this.Id = id ?? throw new ArgumentNullException(nameof(id));
			this.Purpose = purpose;
			this.Type = type;
			this.PrivateData = keyData ?? throw new ArgumentNullException(nameof(keyData));
			this.Created = created;
			this.NotBefore = notBefore;
			this.NotAfter = notAfter;
			this.RevokedAfter = expires;
			this.InternalStorageId = certBase64;
			this.KeySize = keySize;
			this.lazySymmetricCryptoKey = new Lazy<SymmetricCryptoKey>(this.BuildSymmetricCryptoKeyContainer);
		}

		/// <summary>
		/// Returns a copy with new dates where given; a null argument keeps the current value, so a
		/// date cannot be cleared. Being a fresh instance, the copy starts with zero use counters
		/// and empty caches.
		/// </summary>
		internal ProtectionKey Change(DateTime? notBefore = null, DateTime? notAfter = null)
		{
			return new ProtectionKey(this.Id, this.Purpose, this.Type, this.PrivateData, this.Created, notBefore ?? this.NotBefore, notAfter ?? this.NotAfter, this.RevokedAfter, this.InternalStorageId, this.KeySize);
		}

		public string Id { get; }

		public ProtectionKeyPurposeId Purpose { get; }

		public ProtectionKeyTypeId Type { get; }

		public string PrivateData { get; }

		public DateTime Created { get; }

		public DateTime NotBefore { get; }

		public DateTime NotAfter { get; }

		public DateTime RevokedAfter { get; }

		internal string InternalStorageId { get; }

		public int KeySize { get; }

		public long UseCounterProtect
		{
			get { return this.useCounterProtect; }
		}

		public long UseCounterUnprotect
		{
			get { return this.useCounterUnprotect; }
		}

		internal ProtectionKeyStorageListItem ToListItem()
		{
			return new ProtectionKeyStorageListItem(
				id: this.Id,
				purpose: this.Purpose,
				type: this.Type,
				created: this.Created,
				notBefore: this.NotBefore,
				notAfter: this.NotAfter,
				revokedAfter: this.RevokedAfter,
				useCounterProtect: this.UseCounterProtect,
				useCounterUnprotect: this.UseCounterUnprotect,
				publicData: this.GetPublicData());
		}

		/// <summary>
		/// Like IsReadyToProtect but ignores NotBefore, so a key that is not yet valid still
		/// counts; both upper bounds are inclusive.
		/// </summary>
		public bool IsReadyToProtectNowOrFuture(DateTime now)
		{
			return now <= this.NotAfter && now <= this.RevokedAfter;
		}

		/// <summary>
		/// True only inside the closed window from NotBefore to the earlier of NotAfter and
		/// RevokedAfter; with NotAfter equal to now, the key still protects.
		/// </summary>
		public bool IsReadyToProtect(DateTime now)
		{
			return this.NotBefore <= now && now <= this.NotAfter && now <= this.RevokedAfter;
		}

		/// <summary>
		/// Returns the earliest of the three dates still ahead of now, or null once all have
		/// passed. Example: with now 10:00, NotBefore 09:00, NotAfter 12:00 and RevokedAfter 11:00,
		/// the array is null, 12:00, 11:00, and Min skips the null and returns 11:00.
		/// </summary>
		public DateTime? IsReadyToProtectNextChange(DateTime now)
		{
			return new DateTime?[]
			{
				now >= this.NotBefore ? (DateTime?)null : this.NotBefore,
				now >= this.NotAfter ? (DateTime?)null : this.NotAfter,
				now >= this.RevokedAfter ? (DateTime?)null : this.RevokedAfter
			}.Min();
		}

		/// <summary>
		/// Validity dates play no part in unprotecting; only RevokedAfter does, and only when
		/// checkRevoked is true.
		/// </summary>
		public bool IsReadyToUnprotect(DateTime now, bool checkRevoked = true)
		{
			return !checkRevoked || now <= this.RevokedAfter;
		}

		/// <summary>
		/// Computed once and cached. ToListItem calls this, so listing a certificate key whose data
		/// cannot be parsed throws.
		/// </summary>
		public string GetPublicData()
		{
			if (this.publicData == null)
			{
				this.publicData = this.BuildPublicData();
			}

			return this.publicData;
		}

		/// <summary>
		/// Certificate types decode PrivateData from base64 and re-export it as a bare certificate,
		/// which drops any private key. Rsa and Aes256 have no public form and return null; any
		/// other type throws NotSupportedException.
		/// </summary>
		private string BuildPublicData()
		{
			switch (this.Type)
			{
				case ProtectionKeyTypeId.CertRsaSha256Pkcs1:
				case ProtectionKeyTypeId.CertEcNist384:
				case ProtectionKeyTypeId.CertEcNist256:
					try
					{
						var container = new X509Certificate2(Convert.FromBase64String(this.PrivateData));
						return Convert.ToBase64String(container.Export(X509ContentType.Cert));
					}
					catch (Exception ex)
					{
						throw new InvalidOperationException($"Failed to retrieve public data for key {this.Id} of type {this.Type} from private data: {this.PrivateData?.Length} bytes, {this.InternalStorageId}", ex);
					}
				case ProtectionKeyTypeId.Rsa:
					return null;
				case ProtectionKeyTypeId.Aes256:
					return null;
				default:
					throw new NotSupportedException($"GetPublicData from key of type {this.Type}");
			}
		}

		/// <summary>
		/// Parses the certificate on the first call and then reuses it; every call counts one
		/// usage, including calls made by the two methods below.
		/// </summary>
		public X509Certificate2 GetCertificate(ProtectionKeyUsageArgs usage)
		{
			if (this.certificate == null)
			{
				this.certificate = this.BuildKeyContainer();
			}

			this.CountUsage(usage);
			return this.certificate;
		}

		/// <summary>
		/// The first call counts its usage through GetCertificate and later calls count directly,
		/// so each call counts exactly once. The key is built by KeyConverter.Default without a key
		/// id.
		/// </summary>
		public SecurityKey GetPrivateSecurityKey(ProtectionKeyUsageArgs usage)
		{
			if (this.securityKey == null)
			{
				var certificate = this.GetCertificate(usage);
				this.securityKey = KeyConverter.Default.BuildPrivateSecurityKey(certificate);
			}
			else
			{
				this.CountUsage(usage);
			}

			return this.securityKey;
		}

		/// <summary>
		/// Follows the same counting pattern as GetPrivateSecurityKey, with the credentials built
		/// by SigningCredentialsBuilder.Default from the certificate.
		/// </summary>
		public SigningCredentials GetSigningCredentials(ProtectionKeyUsageArgs usage)
		{
			if (this.signingCredentials == null)
			{
				var certificate = this.GetCertificate(usage);
				this.signingCredentials = GetSigningCredentialsFromCertificate(certificate);
			}
			else
			{
				this.CountUsage(usage);
			}

			return this.signingCredentials;
		}

		private X509Certificate2 BuildKeyContainer()
		{
			try
			{
				// An empty string would decode to zero bytes, so it is rejected up front. That
				// error, like a bad base64 string or certificate, is wrapped in an
				// InvalidOperationException naming the key id.
				if (this.PrivateData.Length == 0)
				{
					throw new InvalidCastException("Data is empty (0 bytes)");
				}

				return new X509Certificate2(Convert.FromBase64String(this.PrivateData));
			}
			catch (Exception ex)
			{
				throw new InvalidOperationException("Cannot parse certificate key " + this.Id, ex);
			}
		}

		private static SigningCredentials GetSigningCredentialsFromCertificate(X509Certificate2 certificate)
		{
			return SigningCredentialsBuilder.Default.BuildSigningCredentials(certificate);
		}

		/// <summary>
		/// Loads on first access by casting Type to CryptoKeyType and passing PrivateData to
		/// SymmetricCryptoKey.Load; later calls return the same object.
		/// </summary>
		public SymmetricCryptoKey GetSymmetricKey()
		{
			return this.lazySymmetricCryptoKey.Value;
		}

		private SymmetricCryptoKey BuildSymmetricCryptoKeyContainer()
		{
			try
			{
				// The callback routes usage reports from the symmetric key into this key's
				// counters.
				return SymmetricCryptoKey.Load((CryptoKeyType)this.Type, this.PrivateData, args => { this.CountUsage(args); });
			}
			catch (Exception ex)
			{
				throw new InvalidOperationException("Cannot parse symmetric key " + this.Id, ex);
			}
		}

		/// <summary>
		/// Transport counts on both counters; None, and any value not listed, counts nothing.
		/// </summary>
		private void CountUsage(ProtectionKeyUsageArgs args)
		{
			switch (args.Type)
			{
				case ProtectionKeyUsageType.Protect:
					Interlocked.Increment(ref this.useCounterProtect);
					break;
				case ProtectionKeyUsageType.Unprotect:
					Interlocked.Increment(ref this.useCounterUnprotect);
					break;
				case ProtectionKeyUsageType.AuthProve:
					Interlocked.Increment(ref this.useCounterProtect);
					break;
				case ProtectionKeyUsageType.AuthVerify:
					Interlocked.Increment(ref this.useCounterUnprotect);
					break;
				case ProtectionKeyUsageType.Transport:
					Interlocked.Increment(ref this.useCounterProtect);
					Interlocked.Increment(ref this.useCounterUnprotect);
					break;
			}
		}

		/// <summary>
		/// Any other symmetric usage type counts nothing.
		/// </summary>
		private void CountUsage(SymmetricCryptoKeyUsageArgs args)
		{
			switch (args.Type)
			{
				case SymmetricCryptoKeyUsageType.Unprotect:
					Interlocked.Increment(ref this.useCounterUnprotect);
					break;
				case SymmetricCryptoKeyUsageType.Protect:
					Interlocked.Increment(ref this.useCounterProtect);
					break;
			}
		}
	}
}
