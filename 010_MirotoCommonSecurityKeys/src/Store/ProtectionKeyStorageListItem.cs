/*
 * Read-only snapshot of a protection key for listing. It holds metadata, public data and the use
 * counters as they stood when ProtectionKey.ToListItem built it, but no private key data. Only id
 * is checked for null; publicData may be null, as it is for Rsa and Aes256 keys.
 */
using System;

namespace Miroto.Common.Security.Keys.Store
{
	public class ProtectionKeyStorageListItem
	{
		public ProtectionKeyStorageListItem(string id, ProtectionKeyPurposeId purpose, ProtectionKeyTypeId type, DateTime created, DateTime notBefore, DateTime notAfter, DateTime revokedAfter, long useCounterProtect, long useCounterUnprotect, string publicData)
		{
			this.Id = id ?? throw new ArgumentNullException(nameof(id));
			this.Purpose = purpose;
			this.Type = type;
			this.PublicData = publicData;
			this.Created = created;
			this.NotBefore = notBefore;
			this.NotAfter = notAfter;
			this.RevokedAfter = revokedAfter;
			this.UseCounterProtect = useCounterProtect;
			this.UseCounterUnprotect = useCounterUnprotect;
		}

		public string Id { get; }

		public ProtectionKeyPurposeId Purpose { get; }

		public ProtectionKeyTypeId Type { get; }

		public string PublicData { get; }

		public DateTime Created { get; }

		public DateTime NotBefore { get; }

		public DateTime NotAfter { get; }

		public DateTime RevokedAfter { get; }

		public long UseCounterProtect { get; }

		public long UseCounterUnprotect { get; }

		/// <summary>
		/// Same rule as ProtectionKey.IsReadyToProtectNowOrFuture: NotBefore is ignored and both
		/// bounds are inclusive.
		/// </summary>
		public bool IsReadyToProtectNowOrFuture(DateTime now)
		{
			return now <= this.NotAfter && now <= this.RevokedAfter;
		}
	}
}
