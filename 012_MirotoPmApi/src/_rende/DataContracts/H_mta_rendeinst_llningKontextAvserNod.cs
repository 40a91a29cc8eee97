/*
 * Holds the node path as an ÄrendeNodStigDel array; a null array is left out of the serialized
 * output entirely.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	[DataContract(Namespace = PinfoAnrop.WsPinfo1Namespace)]
	public partial class HämtaÄrendeinställningKontextAvserNod
	{
		[DataMember(EmitDefaultValue = false)]
		public ÄrendeNodStigDel[] Nodstig { get; set; }
	}
}
