/*
 * Filter for a list request with free Söktext, an optional InkluderaÄrendeAktörRollTypId and the
 * InkluderaBorttagna flag; unset members serialize as null or false.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	[DataContract(Namespace = PinfoAnrop.WsPinfo1Namespace)]
	public partial class HämtaÄrendeinställningArgDeltagareListaFilter
	{
		[DataMember]
		public string Söktext { get; set; }

		[DataMember]
		public int? InkluderaÄrendeAktörRollTypId { get; set; }

		[DataMember]
		public bool InkluderaBorttagna { get; set; }
	}
}
