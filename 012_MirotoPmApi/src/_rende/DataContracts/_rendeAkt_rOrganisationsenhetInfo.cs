/*
 * Has the same shape as ÄrendeAktörBolagInfo but is keyed by an optional OrganisationsenhetId,
 * with Beteckning and Organisationsnummer as strings.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	[DataContract(Namespace = PinfoAnrop.WsPinfo1Namespace)]
	public partial class ÄrendeAktörOrganisationsenhetInfo
	{
		[DataMember]
		public long? OrganisationsenhetId { get; set; }

		[DataMember]
		public string Beteckning { get; set; }

		[DataMember]
		public string Organisationsnummer { get; set; }
	}
}
