/*
 * A request part with one boolean, HämtaKontaktFörslagLista, which is false unless set.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	[DataContract(Namespace = PinfoAnrop.WsPinfo1Namespace)]
	public partial class HämtaÄrendeinställningArgKontakt
	{
		[DataMember]
		public bool HämtaKontaktFörslagLista { get; set; }
	}
}
