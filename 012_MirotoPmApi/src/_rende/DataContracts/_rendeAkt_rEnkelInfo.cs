/*
 * A minimal actor view: a required long AktörId, a Visningsnamn string and a NodTypEnkelInfo type
 * taken from the node-structure contracts.
 */
using Miroto.Pm.Api.NodStruktur.DataContracts;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	[DataContract(Namespace = PinfoAnrop.WsPinfo1Namespace)]
	public partial class ÄrendeAktörEnkelInfo
	{
		[DataMember]
		public long AktörId { get; set; }
		[DataMember]
		public string Visningsnamn { get; set; }
		[DataMember]
		public NodTypEnkelInfo Typ { get; set; }
	}
}
