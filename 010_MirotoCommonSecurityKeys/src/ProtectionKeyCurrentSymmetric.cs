using System;
using Miroto.Security.Cryptography;

namespace Miroto.Common.Security.Keys
{
	/// <summary>
	/// Key currently being used
	/// </summary>
	public class ProtectionKeyCurrentSymmetric
	{
		/// <summary>
		/// Key currently being used
		/// </summary>
		public ProtectionKeyCurrentSymmetric(string keyId, SymmetricCryptoKey key, DateTime nextChange, string nextKeyId)
		{
			// Holds the key for one rotation period; after NextChange a fresh instance should be
			// obtained.
			KeyId = keyId;
			SymmetricKey = key;
			NextChange = nextChange;
			NextKeyId = nextKeyId;
		}

		/// <summary>
		/// Current key id
		/// </summary>
		public string KeyId { get; }

		/// <summary>
		/// Symmetric key of the current key id
		/// </summary>
		public SymmetricCryptoKey SymmetricKey { get; }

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
