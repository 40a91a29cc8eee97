/*
 * Argument contract of three strings, Federation, Identifierare and Kanal;
 * KontoåterställningProcess returns an Identifierare string of the same name.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Infrastruktur.DataContracts
{
	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class PåbörjaKontoåterställningArg
	{
		[DataMember]public string Federation { get; set; }
		[DataMember]public string Identifierare { get; set; }
		[DataMember]
		public string Kanal { get; set; }
	}
}
