/*
 * Gives the row shape for kund listings. KunderListItem holds identifiers, labels, kund type names
 * and person/organisation flags. It nests a KunderListItemIdetitet block with name parts, official
 * number and issuer, and a communication block.
 */
using System;
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Kund.DataContracts
{

	public class KunderListItemIdetitet
	{
		[DataMember]
		public string Namn { get; set; }

		[DataMember]
		public string Efternamn { get; set; }

		[DataMember]
		public string OfficielltNummer { get; set; }

		[DataMember]
		public string OfficielltNummerUtfärdare { get; set; }

		/// <summary>
		/// Nullable, so a missing date serializes as null instead of DateTime.MinValue.
		/// </summary>
		[DataMember]
		public DateTime? Födelsedatum { get; set; }
	}


	public class KunderListItem
	{
		/// <summary>
		/// Nullable long, so a row can be built without a numeric id; Guid is a separate string
		/// identifier.
		/// </summary>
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
		public bool ÄrPerson { get; set; }

		[DataMember]
		public bool ÄrOrganisation { get; set; }

		[DataMember]
		public string KundTypApiNamn { get; set; }

		[DataMember]
		public string KundTypBeteckning { get; set; }

		[DataMember]
		public KunderListItemKommunikation Kommunikation { get; set; }
	}
}
