/*
 * Serializable model reference: a ModellId plus optional entity and sub-entity type/id pairs, with
 * value equality so instances can serve as dictionary or set keys. TempId is serialized but takes
 * no part in equality or hashing.
 */
using System;
using System.Runtime.Serialization;


namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class BeräknaModellReferens : IEquatable<BeräknaModellReferens>
	{
		[DataMember]
		public long TempId { get; set; }

		[DataMember]
		public int ModellId { get; set; }

		[DataMember]
		public short? FörEntitetTypId { get; set; }

		[DataMember]
		public long? FörEntitetId { get; set; }

		[DataMember]
		public short? FörUnderEntitetTypId { get; set; }

		[DataMember]
		public long? FörUnderEntitetId { get; set; }

		public override int GetHashCode()
		{
			// XORs the fields with null read as 0, reduces FörUnderEntitetId modulo int.MaxValue
			// and truncates the long result to int. For example, ModellId 7, FörEntitetTypId 2 and
			// the rest null gives 7 ^ 2 = 5.
			return (int)(((ModellId ^ ((int?) FörEntitetTypId ?? 0)) ^ (FörEntitetId ?? 0)) ^ ((long?) FörUnderEntitetTypId ?? 0) ^
				   ((FörUnderEntitetId ?? 0) % int.MaxValue));
		}

		public bool Equals(BeräknaModellReferens other)
		{
			// Two nulls compare equal, but null and 0 differ. EqualityComparer<T>.Default picks up
			// this IEquatable method for keys of this type.
			return this.ModellId == other.ModellId
				&& (int?)this.FörEntitetTypId == (int?)other.FörEntitetTypId
				&& this.FörEntitetId == other.FörEntitetId
				&& (int?)this.FörUnderEntitetTypId == (int?)other.FörUnderEntitetTypId
				&& this.FörUnderEntitetId == other.FörUnderEntitetId;
		}
	}
}
