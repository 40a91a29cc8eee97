namespace Miroto.Common.Security.Keys
{
	/// <summary>
	/// Controls how a certificate is used for keys
	/// </summary>
	public class ProtectionKeyUsageArgs
	{
		/// <summary>
		/// No security needed e.g. decrypt or protect
		/// <para>No password needed</para>
		/// </summary>
		public static readonly ProtectionKeyUsageArgs None = new ProtectionKeyUsageArgs(ProtectionKeyUsageType.None);

		/// <summary>
		/// Transport Layer Security
		/// <para>No password needed</para>
		/// </summary>
		public static readonly ProtectionKeyUsageArgs Transport = new ProtectionKeyUsageArgs(ProtectionKeyUsageType.Transport);

		/// <summary>
		/// Used to access the private key; and so requires a password
		/// <para>Requires password</para>
		/// </summary>
		public static readonly ProtectionKeyUsageArgs AuthProve = new ProtectionKeyUsageArgs(ProtectionKeyUsageType.AuthProve);

		/// <summary>
		/// Used by a verifier to verify a prover party e.g. signature or authenticated encryption
		/// <para>No password needed</para>
		/// </summary>
		public static readonly ProtectionKeyUsageArgs AuthVerify = new ProtectionKeyUsageArgs(ProtectionKeyUsageType.AuthVerify);

		/// <summary>
		///  Can use certificate to protect
		/// <para>No password needed</para>
		/// </summary>
		public static readonly ProtectionKeyUsageArgs Protect = new ProtectionKeyUsageArgs(ProtectionKeyUsageType.Protect);


		/// <summary>
		/// Can use certificate to unprotect; e.g. with a private key
		/// <para>Requires password</para>
		/// </summary>
		public static readonly ProtectionKeyUsageArgs Unprotect = new ProtectionKeyUsageArgs(ProtectionKeyUsageType.Unprotect);

		/// <summary>
		///  Controls how a certificate is used for keys
		/// </summary>
		public ProtectionKeyUsageArgs(ProtectionKeyUsageType type)
		{
			// Type has a public setter, so changing it on a shared static instance such as None or
			// AuthProve changes it for every caller.
			Type = type;
		}

		/// <summary>
		/// What aspect of security will the cert be used for
		/// </summary>
		public ProtectionKeyUsageType Type { get; set; }
	}
}
