/*
 * Holds two contracts. KundTypInfo describes a kund type with a numeric Id, a SystemName and two
 * labels. KundInfo extends AktörInfo with a numeric KundId, a string Guid and a Kontaktperson
 * flag, and the inherited AktörInfo members travel with them.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.Aktör.DataContracts;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Kund.DataContracts
{
	
	[DataContract(Namespace = "http://schemas.propertysoft.example/x1/pm/fastighet/ws/1")]
	public class KundTypInfo
	{
		[DataMember]
		public long Id { get; set; }

		[DataMember]
		public string SystemName { get; set; }

		[DataMember]
		public string Beteckning { get; set; }

		[DataMember]
		public string KortBeteckning { get; set; }
	}

	[DataContract(Namespace = "http://schemas.propertysoft.example/x1/pm/fastighet/ws/1")]
	public class KundInfo : AktörInfo
	{
		[DataMember]
		public long KundId { get; set; }

		[DataMember]
		public string Guid { get; set; }

		[DataMember]
		public bool Kontaktperson { get; set; }
	}
}
