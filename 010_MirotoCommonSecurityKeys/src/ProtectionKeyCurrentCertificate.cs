using System;
using System.Security.Cryptography.X509Certificates;
using Microsoft.IdentityModel.Tokens;

namespace Miroto.Common.Security.Keys
{
	/// <summary>
	/// Key currently being used
	/// </summary>
	public class ProtectionKeyCurrentCertificate
	{
		/// <summary>
		/// Get the certificate for the given usage
		/// </summary>
		private readonly Func<ProtectionKeyUsageArgs, X509Certificate2> certificateAccessor;

		/// <summary>
		/// Get the security key for the given usage
		/// </summary>
		private readonly Func<ProtectionKeyUsageArgs, SecurityKey> securityKeyAccessor;

		/// <summary>
		/// Get the signing credentials for the given usage
		/// </summary>
		private readonly Func<ProtectionKeyUsageArgs, SigningCredentials> signingCredentialsAccessor;

		/// <summary>
		/// Key currently being used
		/// </summary>
		public ProtectionKeyCurrentCertificate(string keyId, Func<ProtectionKeyUsageArgs, X509Certificate2> certificateAccessor, Func<ProtectionKeyUsageArgs, SecurityKey> securityKeyAccessor, Func<ProtectionKeyUsageArgs, SigningCredentials> signingCredentialsAccessor, DateTime nextChange, string nextKeyId)
		{
			// NextKeyId may be null while the next key is not yet chosen; callers should check
			// NextChange to know when to fetch again.
			KeyId = keyId;
			this.certificateAccessor = certificateAccessor;
			this.securityKeyAccessor = securityKeyAccessor;
			this.signingCredentialsAccessor = signingCredentialsAccessor;
			NextChange = nextChange;
			NextKeyId = nextKeyId;
		}

		/// <summary>
		/// Current key id
		/// </summary>
		public string KeyId { get; }

		/// <summary>
		/// Get certificate for given usage
		/// </summary>
		public X509Certificate2 GetCertificate(ProtectionKeyUsageArgs usage)
		{
			// Each accessor is optional; with none supplied the getter returns null rather than
			// throwing.
			return certificateAccessor?.Invoke(usage);
		}

		/// <summary>
		/// Get a security key for the given usage
		/// </summary>
		public SecurityKey GetSecurityKey(ProtectionKeyUsageArgs usage)
		{
			return securityKeyAccessor?.Invoke(usage);
		}

		/// <summary>
		///  Get signing credentials for the given usage
		/// </summary>
		public SigningCredentials GetSigningCredentials(ProtectionKeyUsageArgs usage)
		{
			return signingCredentialsAccessor?.Invoke(usage);
		}

		/// <summary>
		/// Time that next key change will occur
		/// </summary>
		public DateTime NextChange { get; }

		/// <summary>
		/// Next key id after change
		/// <para>May be null if not decided yet</para>
		/// </summary>
		public string NextKeyId { get; }
	}
}
