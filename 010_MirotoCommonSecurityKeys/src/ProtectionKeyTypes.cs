namespace Miroto.Common.Security.Keys
{
	/// <summary>
	/// Lists the protection key types available, grouped by kind
	/// </summary>
	public static class ProtectionKeyTypes
	{
		/// <summary>
		/// Symmetric key types
		/// </summary>
		public static readonly ProtectionKeyTypeId[] Symmetric = { ProtectionKeyTypeId.Aes256, };

		/// <summary>
		/// Certificate key types
		/// </summary>
		public static readonly ProtectionKeyTypeId[] Certificate = { ProtectionKeyTypeId.CertRsaSha256Pkcs1, ProtectionKeyTypeId.CertEcNist256, ProtectionKeyTypeId.CertEcNist384 };
	}
}
