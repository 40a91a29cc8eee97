/*
 * Compact node summary covering identity, validity, type and class, optional number and labels,
 * quantity, children, icon, status, entity type and a marking flag. ToString joins the type label
 * with whichever of Nummer, Beteckning and Underbeteckning are non-null, each preceded by a space.
 * Most optional members use EmitDefaultValue = false, so null, false and zero values are left out
 * of the serialized form.
 */
using System;
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
	[DataContract(Namespace = "http://schemas.propertysoft.example/x1/pm/fastighet/ws/1")]
	public class NodEnkelInfo
	{
		/// <summary>
		/// A null part adds nothing because concatenating a null string yields empty. Example:
		/// NodTypBeteckning "Hus", Nummer "12", Beteckning null and Underbeteckning "B" give "Hus
		/// 12 B". An empty Nummer still adds a lone space, and a null NodTypBeteckning makes the
		/// result start with a space.
		/// </summary>
		public override string ToString()
		{
			return NodTypBeteckning
				+ (Nummer == null ? null : " " + Nummer)
				+ (Beteckning == null ? null : " " + Beteckning)
				+ (Underbeteckning == null ? null : " " + Underbeteckning);
		}

		[DataMember]
		public long NodId { get; set; }

		[DataMember]
		public bool Utkast { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public bool Borttagen { get; set; }

		[DataMember]
		public DateTime GiltigFrom { get; set; }

		[DataMember]
		public DateTime GiltigTom { get; set; }

		[DataMember]
		public short NodTypId { get; set; }

		[DataMember]
		public string NodTypBeteckning { get; set; }

		[DataMember]
		public string NodTypReferensnamn { get; set; }

		[DataMember]
		public int? NodKlassGruppId { get; set; }

		[DataMember]
		public int? NodKlassId { get; set; }

		[DataMember]
		public string NodKlassBeteckning { get; set; }

		[DataMember] 
		public string NodKlassReferensnamn { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string Nummer { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string Beteckning { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string Underbeteckning { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string Identifikationskod { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public decimal? MängdVärde { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string MängdEnhet { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public bool? HarBarn { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public NodNavigeringGruppNodEnkelInfo[] Barn { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string IkonResursnamn { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string IkonText { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string NodSymbolTypReferensnamn { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public int? NodStatusTypFärg { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string NodStatusTypBeteckning { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string NodInstallation { get; set; }

		/// <summary>
		/// Non-nullable int with EmitDefaultValue = false, so an id of 0 is not sent and a reader
		/// sees the default 0.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public int EntitetTypId { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string EntitetTypSystemName { get; set; }

        [DataMember(EmitDefaultValue = false)]
		public string EntitetTypBeteckning { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public bool Markera { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string MarkeraBeskrivning { get; set; }
	}
}
