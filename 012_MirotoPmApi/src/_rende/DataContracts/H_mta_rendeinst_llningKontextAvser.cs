/*
 * Wrapper whose only member, Nod, holds the node part of the context; it may be null.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	[DataContract(Namespace = PinfoAnrop.WsPinfo1Namespace)]
	public partial class HämtaÄrendeinställningKontextAvser
	{
		[DataMember]
		public HämtaÄrendeinställningKontextAvserNod Nod { get; set; }
	}
}
