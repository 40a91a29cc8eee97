/*
 * Argument contract carrying an Auktorisationskod, an AuktorisationskodVerifierare and a nested
 * HämtaInloggningssessionArg, the same nested argument type that PåbörjaInloggningArg carries.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Infrastruktur.DataContracts
{
	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class AvslutaInloggningArg
	{
		[DataMember]
		public string Auktorisationskod { get; set; }
		[DataMember]
		public string AuktorisationskodVerifierare { get; set; }
		[DataMember]
		public HämtaInloggningssessionArg HämtaInloggningssession { get; set; }
	}
}
