/*
 * Nested filter with one nullable id, InkluderaFakturaMottagareTypId, used by
 * HämtaÄrendeinställningArgFakturaMottagare.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	[DataContract(Namespace = PinfoAnrop.WsPinfo1Namespace)]
	public partial class HämtaÄrendeinställningArgFakturaMottagareListaFilter
	{
		[DataMember]
		public int? InkluderaFakturaMottagareTypId { get; set; }
	}
}
