/*
 * Three communication entries, Telefon, Epost and EpostArbete, all of type
 * AktörBeräknadKommunikationInfo, so each is read the same way and any may be null.
 */
using Miroto.Pm.Api.Aktör.DataContracts;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	[DataContract(Namespace = PinfoAnrop.WsPinfo1Namespace)]
	public partial class ÄrendeAktörKommunikationInfo
	{
		[DataMember]
		public AktörBeräknadKommunikationInfo Telefon { get; set; }
		[DataMember]
		public AktörBeräknadKommunikationInfo Epost { get; set; }
		[DataMember]
		public AktörBeräknadKommunikationInfo EpostArbete { get; set; }
	}
}
