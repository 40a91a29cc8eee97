/*
 * Result part with one array, ÄrendeFakturaMottagareTypLista, of ÄrendeFakturaMottagareTypInfo
 * entries, which is null until assigned.
 */
using Miroto.Pm.Api.NodStruktur.DataContracts;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	[DataContract(Namespace = PinfoAnrop.WsPinfo1Namespace)]
	public partial class ÄrendeinställningFaktureringInfo
	{
		[DataMember]
		public ÄrendeFakturaMottagareTypInfo[] ÄrendeFakturaMottagareTypLista { get; set; }
	}
}
