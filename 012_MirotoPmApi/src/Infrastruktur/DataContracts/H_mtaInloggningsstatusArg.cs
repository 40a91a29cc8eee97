/*
 * Argument contract holding only the Referens string; PåbörjaInloggningProcess also exposes a
 * Referens member.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Infrastruktur.DataContracts
{
	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class HämtaInloggningsstatusArg
	{
		[DataMember]public string Referens { get; set; }
	}
}
