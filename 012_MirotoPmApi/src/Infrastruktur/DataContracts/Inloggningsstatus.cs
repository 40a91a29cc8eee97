/*
 * Status contract: an InloggningsstatusTyp value plus the strings Meddelande, Bild, Felrapport,
 * UrsprungligStatuskod and Auktorisationskod; AvslutaInloggningArg takes an Auktorisationskod
 * string as input.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Infrastruktur.DataContracts
{
	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class Inloggningsstatus
	{
		[DataMember]public InloggningsstatusTyp Status { get; set; }
		[DataMember]public string Meddelande { get; set; }
		[DataMember]public string Bild { get; set; }

		[DataMember]
		public string Felrapport { get; set; }

		[DataMember]
		public string UrsprungligStatuskod { get; set; }

		[DataMember]
		public string Auktorisationskod { get; set; }
	}
}
