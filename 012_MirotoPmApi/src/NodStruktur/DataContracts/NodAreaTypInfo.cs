/*
 * Area type description with an int id, Beteckning, Kod and Referensnamn, plus a nullable short
 * SummeraArvNodStrukturId that stays null when unset.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
	[DataContract(Namespace = "http://schemas.propertysoft.example/x1/pm/fastighet/ws/1")]
	public class NodAreaTypInfo
	{
		[DataMember]
		public int NodAreaTypId { get; set; }

		[DataMember]
		public string Beteckning { get; set; }

		[DataMember]
		public string Kod { get; set; }

		[DataMember]
		public string Referensnamn { get; set; }

		[DataMember]
		public short? SummeraArvNodStrukturId { get; set; }
	}
}
