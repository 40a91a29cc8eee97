/*
 * Names an event by HändelseTypReferensnamn, with an IgnoreraOmHändelseSaknas flag that defaults
 * to false.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	[DataContract(Namespace = PinfoAnrop.WsPinfo1Namespace)]
	public partial class SparaÄrendeRadArgProcessKörHändelse
	{
		[DataMember]
		public string HändelseTypReferensnamn { get; set; }

		[DataMember]
		public bool IgnoreraOmHändelseSaknas { get; set; }
	}
}
