/*
 * Class for one part with an optional SigneringPartId, an optional SigneringKlar timestamp, a
 * Kontaktperson flag, a required AktörId, several Aktör strings, an AktörNummerTypInfo and a list
 * of SigneringPartFörfarande entries.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Miroto.Pm.Api.Aktör.DataContracts;


namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
	public class SparaSigneringArgRollPart
	{
		/// <summary>
		/// Nullable, so null is distinct from every real id.
		/// </summary>
		[DataMember]
		public long? SigneringPartId { get; set; }

		[DataMember]
		public DateTime? SigneringKlar { get; set; }

		[DataMember]
		public bool Kontaktperson { get; set; }

		[DataMember]
		public long AktörId { get; set; }

		[DataMember]
		public string AktörPresentationUrl { get; set; }

		[DataMember]
		public AktörNummerTypInfo AktörOfficielltNummerTyp { get; set; }

		[DataMember]
		public string AktörOfficielltNummer { get; set; }

		[DataMember]
		public string AktörNamn { get; set; }

		[DataMember]
		public string AktörEfternamn { get; set; }

		[DataMember]
		public List<SigneringPartFörfarande> Förfarande { get; set; }
	} 
}
