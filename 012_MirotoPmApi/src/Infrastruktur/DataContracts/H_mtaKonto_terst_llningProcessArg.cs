/*
 * Argument contract pairing a Federation string with a Nyckel string; either may be null on the
 * wire.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Infrastruktur.DataContracts
{
	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class HämtaKontoåterställningProcessArg
	{
		[DataMember]public string Federation { get; set; }
		[DataMember]public string Nyckel { get; set; }
	}
}
