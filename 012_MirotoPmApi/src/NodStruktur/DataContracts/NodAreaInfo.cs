/*
 * Area entry with a nullable NodAreaId and its NodAreaKlassInfo. It holds current and next
 * NodAreaVärdeInfo values, an optional FöljerNodAreaId, and three boolean flags: KanDefinieras,
 * ÄrTidsstyrd and Kompileras.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
	[DataContract(Namespace = "http://schemas.propertysoft.example/x1/pm/fastighet/ws/1")]
	public class NodAreaInfo
	{
		[DataMember]
		public long? NodAreaId { get; set; }

		[DataMember]
		public NodAreaKlassInfo AreaKlass { get; set; }

		[DataMember]
		public NodAreaVärdeInfo NuvarandeVärde { get; set; }

		[DataMember]
		public NodAreaVärdeInfo NästaVärde { get; set; }

		[DataMember]
		public long? FöljerNodAreaId { get; set; }

		[DataMember]
		public bool KanDefinieras { get; set; }

		[DataMember]
		public bool ÄrTidsstyrd { get; set; }

		[DataMember]
		public bool Kompileras { get; set; }
	}
}
