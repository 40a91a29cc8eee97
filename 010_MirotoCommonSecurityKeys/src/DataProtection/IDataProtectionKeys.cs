/*
 * Contract for symmetric data protection keys: the current key used to protect, and a key looked
 * up by id used to unprotect.
 */
using Miroto.Security.Cryptography;

namespace Miroto.Common.Security.Keys.DataProtection
{
	public interface IDataProtectionKeys
	{
		ProtectionKeyCurrentSymmetric GetCurrentProtectKeySymmetric(bool required = true);

		SymmetricCryptoKey GetUnprotectKeySymmetric(string keyId, bool checkNotBefore = false, bool checkNotAfter = false, bool checkRevoked = true, bool throwIfMissing = true);
	}
}
