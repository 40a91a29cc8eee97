/*
 * Result contract with an Identifierare string, a KrävAnvändarnamn flag and an AnvändarnamnFörslag
 * string; AvslutaKontoåterställningArg has a NyttAnvändarNamn member.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Infrastruktur.DataContracts
{
	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class KontoåterställningProcess
	{
		[DataMember]public string Identifierare { get; set; }
		[DataMember]public bool KrävAnvändarnamn { get; set; }
		[DataMember]public string AnvändarnamnFörslag { get; set; }
	}
}
