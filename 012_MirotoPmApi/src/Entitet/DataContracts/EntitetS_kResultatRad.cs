/*
 * One row of a search result, describing an entity by type, ids, validity dates, designations,
 * quantity, icon, status and path. Many members carry EmitDefaultValue = false, so a null
 * reference, a zero number or a false flag is left out of the serialized row entirely. ToString
 * joins the type label with the number and designations for display.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Entitet.DataContracts
{
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class EntitetSökResultatRad
	{
		/// <summary>
		/// Appends each of Nummer, Beteckning and Underbeteckning after a space only when it is
		/// non-null. For example, "Rum", "12", null, "A" gives "Rum 12 A". An empty string still
		/// adds its space, and a null TypBeteckning concatenates as empty, so the result would
		/// begin " 12".
		/// </summary>
		public override string ToString()
		{
			return TypBeteckning +
				(Nummer == null ? null : " " + Nummer) +
				(Beteckning == null ? null : " " + Beteckning) +
				(Underbeteckning == null ? null : " " + Underbeteckning);
		}

		[DataMember]
		public string EntitetTypReferensnamn { get; set; }

		/// <summary>
		/// Omitted from the output when null, unlike EntitetTypReferensnamn above, which is always
		/// written.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public string EntitetKlassReferensnamn { get; set; }

		[DataMember]
		public string TypBeteckning { get; set; }

		[DataMember]
		public long? EntitetId { get; set; }

		[DataMember]
		public string EntitetGuid { get; set; }

		[DataMember]
		public bool Utkast { get; set; }

		/// <summary>
		/// With EmitDefaultValue false, a false value is not emitted at all; a reader that finds
		/// the element missing gets false as the default.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public bool Borttagen { get; set; }

		[DataMember]
		public DateTime? GiltigFrom { get; set; }

		[DataMember]
		public DateTime? GiltigTom { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string Nummer { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string Beteckning { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string Underbeteckning { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string Identifikationskod { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string KopplatObjektText { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string NodKlassBeteckning { get; set; }

		/// <summary>
		/// Null leaves both the quantity and, typically, its unit out of the message; the two are
		/// independent members, though.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public decimal? MängdVärde { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string MängdEnhet { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string IkonResursnamn { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string IkonText { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string SymbolTypReferensnamn { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public int? StatusTypFärg { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string StatusTypBeteckning { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public bool Arkiverad { get; set; }

		/// <summary>
		/// Zero is the int default, so an Ordning of 0 is never sent and reads back as 0.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public int Ordning { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string Script { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string EntitetTypBeteckning { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string EntitetTypSystemNamn { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string NodTypSystemNamn { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string NodGuid { get; set; }

		[DataMember]
		public string SökvägText { get; set; }
	}
}
