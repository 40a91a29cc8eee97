/*
 * Serializable record combining ids, nullable timestamps, type naming strings, SigneringDokument
 * and SigneringRoll lists and a SigneringDefinitionExport, along with role counts and EgenPart…
 * fields. Ids such as SigneringId, SigneringKonfigId and AvserEntitetId are non-nullable and read
 * 0 when unset.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class Signering
	{
		[DataMember]
		public long SigneringId { get; set; }

		/// <summary>
		/// Two independent flags, so the type itself allows both to be true at once.
		/// </summary>
		[DataMember]
		public bool SigneringIdIdentifieradViaNyckel { get; set; }

		[DataMember]
		public bool SigneringIdIdentifieradViaTredjepartsNyckel { get; set; }

		[DataMember]
		public long? FörInloggadAktörId { get; set; }

		[DataMember]
		public long? NyckelIdentifieradSigneringPartId { get; set; }

		[DataMember]
		public int SigneringKonfigId { get; set; }

		[DataMember]
		public DateTime? Skapad { get; set; }

		[DataMember]
		public DateTime? Avbruten { get; set; }

		[DataMember]
		public DateTime? Klar { get; set; }

		[DataMember]
		public bool Temporär { get; set; }

		[DataMember]
		public DateTime? Borttagen { get; set; }

		[DataMember]
		public string SigneringTypReferensnamn { get; set; }

		[DataMember]
		public string SigneringTypApiNamn { get; set; }

		[DataMember]
		public string SigneringTypBeteckning { get; set; }

		/// <summary>
		/// A separate member from Klar, though both are nullable timestamps.
		/// </summary>
		[DataMember]
		public DateTime? SigneringKlar { get; set; }

		[DataMember]
		public SigneringDefinitionExport DefinitionExport { get; set; }

		/// <summary>
		/// Both lists stay null unless assigned, since no constructor creates them.
		/// </summary>
		[DataMember]
		public List<SigneringDokument> Dokument { get; set; }

		[DataMember]
		public List<SigneringRoll> Roller { get; set; }

		[DataMember]
		public bool HarBehörighetSparaSignaturAnnanAnvändare { get; set; }

		[DataMember]
		public long AvserEntitetId { get; set; }

		[DataMember]
		public DateTime? MåsteVaraKlarSenast { get; set; }

		[DataMember]
		public bool MåsteVaraKlarSenastPasserad { get; set; }

		[DataMember]
		public bool SigneringTypKräverAktörDigitalSignering { get; set; }
		/// <summary>
		/// Nullable counts, so null stays distinct from a count of 0.
		/// </summary>
		[DataMember]
		public int? RollAntal { get; set; }
		[DataMember]
		public int? RollAntalEjKlar { get; set; }

		[DataMember]
		public long? EgenPartId { get; set; }

		[DataMember]
		public DateTime? EgenPartKlar { get; set; }

		[DataMember]
		public string EgenPartRubrik { get; set; }

		[DataMember]
		public string EgenPartStatusBeskrivning { get; set; }
	}
}
