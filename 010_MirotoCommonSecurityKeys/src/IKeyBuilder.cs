/*
 * Contract for creating certificate or symmetric protection keys from an id, type, purpose and
 * creation time, with an optional start of validity.
 */
using System;
using Miroto.Common.Security.Keys.Store;

namespace Miroto.Common.Security.Keys
{
	public interface IKeyBuilder
	{
		ProtectionKey CreateCertificateKey(string keyId, ProtectionKeyTypeId keyType, ProtectionKeyPurposeId purpose, string commonName, DateTime created, DateTime? notBefore = default);
		ProtectionKey CreateSymmetricKey(string keyId, ProtectionKeyTypeId keyType, ProtectionKeyPurposeId purpose, DateTime created, DateTime? notBefore = default);
	}
}
