/*
 * Query contract with an optional Datum, a nullable FrånRadNummer to TillRadNummer row range, a
 * Söktext filter and an optional InkluderaNodKlassDetaljTypId.
 */
using System;
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
	[DataContract(Namespace = "http://schemas.propertysoft.example/x1/pm/fastighet/ws/1")]
	public class HämtaNodKlassDetaljTyperArg
	{
		[DataMember]
		public DateTime? Datum { get; set; }

		[DataMember]
		public int? FrånRadNummer { get; set; }

		[DataMember]
		public int? TillRadNummer { get; set; }

		[DataMember]
		public string Söktext { get; set; }
		
		[DataMember]		
		public int? InkluderaNodKlassDetaljTypId { get; set; }
	}
}
