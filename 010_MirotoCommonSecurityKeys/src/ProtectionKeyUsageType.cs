/*
 * Kinds of key use; ProtectionKey maps most of them onto its protect and unprotect counters.
 */
namespace Miroto.Common.Security.Keys
{
	public enum ProtectionKeyUsageType
	{
		AuthProve = 0,
		AuthVerify = 1,
		Protect = 2,
		Unprotect = 3,
		Transport = 4,
		None = 5,
	}
}
