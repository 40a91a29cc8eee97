/*
 * Wraps an array of EntitetTextMallInfo with the two flags kanÄndra and kanSkapa; the lower-case
 * property names are serialized exactly as written.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Grund.DataContracts
{
	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class EntitetTextMallListaMobilInfo
	{
		[DataMember]public bool kanÄndra { get; set; }
		[DataMember]public bool kanSkapa { get; set; }
		[DataMember]public EntitetTextMallInfo[] Mallar { get; set; }
	}
}
