/*
 * Contract for a protection key store: list keys, get the current certificate or symmetric key for
 * a purpose (optionally auto-creating it), resolve a symmetric key by id for unprotecting, add
 * keys, and change a key's end date. DataProtectionKeys and NetworkTransportKeys clear their
 * cached current key when Changed fires.
 */
using System;
using System.Collections.Generic;
using Miroto.Security.Cryptography;

namespace Miroto.Common.Security.Keys.Store
{
	public interface IProtectionKeyStorage
	{
		bool Writable { get; }
		IEnumerable<ProtectionKeyStorageListItem> ListKeys();
		ProtectionKeyCurrentCertificate GetCurrentCertificateKey(ProtectionKeyPurposeId purpose, bool autoCreate, DateTime? future = default);
		ProtectionKeyCurrentSymmetric GetCurrentSymmetricKey(ProtectionKeyPurposeId purpose, bool autoCreate, DateTime? future = default);
		SymmetricCryptoKey ResolveSymmetricUnprotectKey(string keyId, bool checkNotBefore, bool checkNotAfter, bool checkRevoked, bool throwIfMissing = true);
		ProtectionKey AddSymmetricKey(ProtectionKeyPurposeId purpose, DateTime created, DateTime? notBefore = default);
		ProtectionKey AddCertificateKey(ProtectionKeyPurposeId purpose, DateTime created, DateTime? notBefore = default);
		event Action Changed;
		void ChangeKey(string keyId, DateTime? notAfter = default);
	}
}
