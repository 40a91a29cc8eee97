/*
 * Nested filter behind HämtaÄrendeKlassListaFilter: an optional InkluderaÄrendeKlassId and the
 * InkluderaBorttagna flag, which is false unless set.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	[DataContract(Namespace = PinfoAnrop.WsPinfo1Namespace)]
	public partial class HämtaÄrendeinställningArgÄrendeKlassListaFilter
    {
        [DataMember]
        public int? InkluderaÄrendeKlassId { get; set; }

        [DataMember]
        public bool InkluderaBorttagna { get; set; }
	}
}
