/*
 * Describes a button with Text, Beskrivning, an int Ordning and a nested ÄrendeKnappPlaceringTyp;
 * Ordning defaults to 0 when not set.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	[DataContract(Namespace = PinfoAnrop.WsPinfo1Namespace)]
	public partial class ÄrendeKnapp
	{
		[DataMember]
		public string Text { get; set; }

		[DataMember]
		public string Beskrivning { get; set; }

		[DataMember]
		public int Ordning { get; set; }

		[DataMember]
		public ÄrendeKnappPlaceringTyp Placering { get; set; }
	}
}
