/*
 * Request part with three independent boolean switches and an optional list filter. The filter is
 * a separate object, so it can stay null while any of the switches is set.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	[DataContract(Namespace = PinfoAnrop.WsPinfo1Namespace)]
	public partial class HämtaÄrendeinställningArgÄrendeKlass
	{
        [DataMember]
        public bool HämtaÄrendeKlass { get; set; }

        [DataMember]
        public bool HämtaÄrendeKlassLista { get; set; }

		[DataMember]
        public bool HämtaÄrendeKlassListaNyEntitet { get; set; }

		[DataMember]
        public HämtaÄrendeinställningArgÄrendeKlassListaFilter HämtaÄrendeKlassListaFilter { get; set; }
	}
}
