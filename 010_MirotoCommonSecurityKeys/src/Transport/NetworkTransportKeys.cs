/*
 * Hands out the current transport certificate key from the injected key storage or, if that is
 * null, from ProtectionKeyStorage.DefaultRequired. Caching works as in DataProtectionKeys: the
 * result is kept until its NextChange time passes, the storage raises Changed, or a different
 * storage instance appears. Unlike DataProtectionKeys, it never throws for a missing key and
 * returns whatever the storage gives.
 */
using System;
using Talranor.Hosting;
using Miroto.Common.Security.Keys.Store;

namespace Miroto.Common.Security.Keys.Transport
{
	public class NetworkTransportKeys : INetworkTransportKeys
	{
		private readonly IProtectionKeyStorage protectionKeyStorage;
		private IProtectionKeyStorage lastKeyStorage;
		private ProtectionKeyCurrentCertificate cachedResolve;

		/// <summary>
		/// A null storage is accepted; each call then falls back to the default.
		/// </summary>
		public NetworkTransportKeys(IProtectionKeyStorage protectionKeyStorage)
		{
			this.protectionKeyStorage = protectionKeyStorage;
		}

		public IProtectionKeyStorage GetProtectionKeyStorage()
		{
			var keyStorage = this.protectionKeyStorage ?? ProtectionKeyStorage.DefaultRequired;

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
			Debugging.WriteLine("Got key changed notification, resetting current transport certificate");
			this.ClearCache();
		}

		private void ClearCache()
		{
			lock (this)
			{
				this.cachedResolve = null;
			}
		}

		public ProtectionKeyCurrentCertificate GetCurrentKey()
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
						// Auto-creation is requested only when the storage is writable.
						this.cachedResolve=resolve=keyStorage.GetCurrentCertificateKey(ProtectionKeyPurposeId.Transport, keyStorage.Writable);
					}
				}
			}

			return resolve;
		}
	}
}
