/*
 * Plain class describing one kund: nullable Id, Guid, Nummer and Beteckning, nested identity and
 * communication objects, two independent person/organisation flags, and the kund type's API name
 * and label. Its fields match KunderListItem, and KunderListItemKommunikationMetod.kund points
 * back to this type.
 */
using System;
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Kund.DataContracts
{
	
	public class KundItem
	{
		[DataMember]
		public long? Id { get; set; }

		[DataMember]
		public string Guid { get; set; }

		[DataMember]
		public string Nummer { get; set; }

		[DataMember]
		public string Beteckning { get; set; }

		[DataMember]
		public KunderListItemIdetitet Identitet { get; set; }

		[DataMember]
		public bool ÄrOrganisation { get; set; }

		[DataMember]
		public bool ÄrPerson { get; set; }

		[DataMember]
		public string KundTypApiNamn { get; set; }

		[DataMember]
		public string KundTypBeteckning { get; set; }

		[DataMember]
		public KunderListItemKommunikation Kommunikation { get; set; }
	}
}
