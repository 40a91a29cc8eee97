/*
 * Placement type for ÄrendeKnapp.Placering, given by a Beteckning and a Referensnamn.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	[DataContract(Namespace = PinfoAnrop.WsPinfo1Namespace)]
	public partial class ÄrendeKnappPlaceringTyp
	{
		[DataMember]
		public string Beteckning { get; set; }

		[DataMember]
		public string Referensnamn { get; set; }
	}
}
