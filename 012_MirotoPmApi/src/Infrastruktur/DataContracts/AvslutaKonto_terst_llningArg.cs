/*
 * Argument contract of four strings: FederationGuid, Nyckel, NyttAnvändarNamn and NyttLösenord;
 * HämtaKontoåterställningProcessArg pairs its Nyckel with a Federation string instead of
 * FederationGuid.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Infrastruktur.DataContracts
{
	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class AvslutaKontoåterställningArg
	{
		[DataMember]
		public string FederationGuid { get; set; }
		[DataMember]
		public string Nyckel { get; set; }
		[DataMember]
		public string NyttAnvändarNamn { get; set; }
		[DataMember]
		public string NyttLösenord { get; set; }
	}
}
