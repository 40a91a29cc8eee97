/*
 * Company details for a case actor: an optional BolagId, plus Beteckning and Organisationsnummer
 * held as plain strings.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	[DataContract(Namespace = PinfoAnrop.WsPinfo1Namespace)]
	public partial class ÄrendeAktörBolagInfo
	{
		[DataMember]
		public long? BolagId { get; set; }

		[DataMember]
		public string Beteckning { get; set; }

		[DataMember]
		public string Organisationsnummer { get; set; }
	}
}
