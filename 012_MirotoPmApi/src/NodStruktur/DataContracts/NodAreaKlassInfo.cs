/*
 * Area class description with an int id, its NodAreaTypInfo, Beteckning, Kod and Referensnamn. It
 * also has an optional FöljerNodAreaKlassId and a FöljerNodAreaKlassValdStandard flag.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
	[DataContract(Namespace = "http://schemas.propertysoft.example/x1/pm/fastighet/ws/1")]
	public class NodAreaKlassInfo
	{
		[DataMember]
		public int NodAreaKlassId { get; set; }

		[DataMember]
		public NodAreaTypInfo AreaTyp { get; set; }

		[DataMember]
		public string Beteckning { get; set; }

		[DataMember]
		public string Kod { get; set; }

		[DataMember]
		public string Referensnamn { get; set; }

		[DataMember]
		public int? FöljerNodAreaKlassId { get; set; }

		[DataMember]
		public bool FöljerNodAreaKlassValdStandard { get; set; }
	}
}
