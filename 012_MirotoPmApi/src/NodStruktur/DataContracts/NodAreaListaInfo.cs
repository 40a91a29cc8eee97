/*
 * Holds an array of NodAreaInfo in Alla plus a single NodAreaInfo in StandardVisningsarea,
 * serialized as separate members.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
	[DataContract(Namespace = "http://schemas.propertysoft.example/x1/pm/fastighet/ws/1")]
	public class NodAreaListaInfo
	{
		[DataMember]
		public NodAreaInfo[] Alla { get; set; }

		[DataMember]
		public NodAreaInfo StandardVisningsarea { get; set; }
	}
}
