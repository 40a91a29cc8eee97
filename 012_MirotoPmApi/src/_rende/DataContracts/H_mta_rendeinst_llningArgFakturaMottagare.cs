/*
 * Pairs the flag HämtaÄrendeFakturaMottagareTypLista with an optional nested filter object; a null
 * filter is still written, as a nil element.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	[DataContract(Namespace = PinfoAnrop.WsPinfo1Namespace)]
	public partial class HämtaÄrendeinställningArgFakturaMottagare
	{
		[DataMember]
		public bool HämtaÄrendeFakturaMottagareTypLista { get; set; }

		[DataMember]
		public HämtaÄrendeinställningArgFakturaMottagareListaFilter HämtaÄrendeFakturaMottagareTypListaFilter { get; set; }
	}
}
