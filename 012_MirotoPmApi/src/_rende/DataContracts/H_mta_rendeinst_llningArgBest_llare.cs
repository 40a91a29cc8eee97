/*
 * A request part with one switch, HämtaBeställareFörslagLista, which stays false unless the caller
 * sets it.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	[DataContract(Namespace = PinfoAnrop.WsPinfo1Namespace)]
	public partial class HämtaÄrendeinställningArgBeställare
	{
		[DataMember]
		public bool HämtaBeställareFörslagLista { get; set; }
	}
}
