/*
 * Hands out the current symmetric data protection key and resolves keys by id for unprotecting,
 * both through a key storage. That storage is the injected one or, when none was given,
 * ProtectionKeyStorage.DefaultRequired looked up anew on each call. The current key is cached
 * until its NextChange time passes or the storage raises Changed. Switching to another storage
 * instance moves the Changed subscription and clears the cache. Unprotect lookups are not cached.
 */
using Talranor.Hosting;
using Miroto.Common.Security.Keys.DataProtection;
using Miroto.Common.Security.Keys.Store;
using Miroto.Security.Cryptography;
using System;

namespace Miroto.Common.Security.Keys.Transport
{
	public class DataProtectionKeys : IDataProtectionKeys
	{
		private readonly IProtectionKeyStorage protectionKeyStorage;
		/// <summary>
		/// The storage whose Changed event is currently subscribed; it is compared by reference to
		/// spot a swapped storage.
		/// </summary>
		private IProtectionKeyStorage lastKeyStorage;
		private ProtectionKeyCurrentSymmetric cachedResolve;
		/// <summary>
		/// Used only to log once each time the current key id changes.
		/// </summary>
		private string lastCacheResolveKeyId;

		public DataProtectionKeys(IProtectionKeyStorage protectionKeyStorage = default)
		{
			this.protectionKeyStorage = protectionKeyStorage;
		}

		public IProtectionKeyStorage GetProtectionKeyStorage()
		{
			var keyStorage = this.protectionKeyStorage ?? ProtectionKeyStorage.DefaultRequired;

			// Double-checked under the lock so only one thread moves the subscription and clears
			// the cache.
			if (!ReferenceEquals(keyStorage, this.lastKeyStorage))
			{
				lock (this)
				{
					if (!ReferenceEquals(keyStorage, this.lastKeyStorage))
					{
						if (this.lastKeyStorage!=null) this.lastKeyStorage.Changed -= this.ProtectionKeyStorage_Changed;

						this.lastKeyStorage = keyStorage;
						this.lastKeyStorage.Changed += this.ProtectionKeyStorage_Changed;
						this.ClearCache();
					}
				}
			}

			return keyStorage;
		}

		private void ProtectionKeyStorage_Changed()
		{
			Debugging.WriteLine("Got key changed notification, resetting current data protection key");
			this.ClearCache();
		}

		private void ClearCache()
		{
			lock (this)
			{
				this.cachedResolve = null;
			}
		}

		/// <summary>
		/// cachedResolve is read only after GetProtectionKeyStorage, so a storage swap clears the
		/// cache first. Callers through this class must pass required, because the default of true
		/// exists only on the interface.
		/// </summary>
		public ProtectionKeyCurrentSymmetric GetCurrentProtectKeySymmetric(bool required)
		{
			var now=DateTime.UtcNow;
			var keyStorage = this.GetProtectionKeyStorage();
			var resolve = this.cachedResolve;

			if (resolve==null || resolve.NextChange<now)
			{
				lock (this)
				{
					resolve = this.cachedResolve;
					if (resolve==null || resolve.NextChange<now)
					{
						// Auto-creating a missing key is asked for only when the storage is
						// writable.
						this.cachedResolve=resolve=keyStorage.GetCurrentSymmetricKey(ProtectionKeyPurposeId.Data, keyStorage.Writable);

						if (this.lastCacheResolveKeyId!=this.cachedResolve.KeyId)
						{
							this.lastCacheResolveKeyId=this.cachedResolve.KeyId;
							Debugging.WriteLine("Now using data protection key "+this.lastCacheResolveKeyId);
						}
					}
				}
			}

			// When required is false, the caller may receive a result whose SymmetricKey is null.
			if (resolve.SymmetricKey==null && required)
			{
				throw new InvalidOperationException("A symmetric data protection key does not exists in key store.");
			}

			return resolve;
		}

		public SymmetricCryptoKey GetUnprotectKeySymmetric(string keyId, bool checkNotBefore, bool checkNotAfter, bool checkRevoked, bool throwIfMissing)
		{
			return this.GetProtectionKeyStorage().ResolveSymmetricUnprotectKey(keyId, checkNotBefore, checkNotAfter, checkRevoked, throwIfMissing);
		}
	}
}
