/*
 * Argument contract with twelve strings, one flag and a nested HämtaInloggningssessionArg; any
 * member may be left null or false, since nothing here enforces a value.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Infrastruktur.DataContracts
{
	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class PåbörjaInloggningArg
	{
		[DataMember]
		public string Metod { get; set; }
		[DataMember]
		public string Svarsläge { get; set; }
		[DataMember]
		public string Klientadress { get; set; }
		[DataMember]
		public string Identifierare { get; set; }
		[DataMember]
		public string Nyckel { get; set; }
		[DataMember]
		public string Federation { get; set; }
		[DataMember]
		public string InreFederation { get; set; }
		[DataMember]
		public string AuktorisationskodUtmaningMetod { get; set; }
		[DataMember]
		public string AuktorisationskodUtmaning { get; set; }
		[DataMember]
		public string Tillstånd { get; set; }
		[DataMember]
		public string TillfälligNyckel { get; set; }
		[DataMember]
		public string Returadress { get; set; }
		/// <summary>
		/// A bool, so an absent value deserializes as false rather than null.
		/// </summary>
		[DataMember]
		public bool BegärFörnyelsenyckel { get; set; }
		/// <summary>
		/// The same argument type that AvslutaInloggningArg nests, so one shape serves both
		/// contracts.
		/// </summary>
		[DataMember]
		public HämtaInloggningssessionArg HämtaInloggningssession { get; set; }
	}
}
