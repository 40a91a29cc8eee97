/*
 * One result row of a prisdel calculation at a Brytpunkt. It carries monthly and corrected
 * amounts, a Förändringsdatum, and the Avräkning block: the row it derives from, the Fom/Tom
 * period, the month count, a period text, and per-month and total amounts. It also holds avisering
 * texts, an Ändring record and a Visa flag.
 */
using System;
using System.Runtime.Serialization;
using Miroto.Pm.Api.Core.DataContracts.Modell;

namespace Miroto.Pm.Api.Ekonomi.DataContracts.Pris
{
	[DataContract(Namespace = Namespaces.Fastighet1)]
	public partial class BeräknaPrisdelResultatUppdragRad
	{

		[DataMember]
		public BeräknaPrisdelResultatBrytpunkt Brytpunkt { get; set; }

		[DataMember]
		public Decimal? MånadBelopp { get; set; }
		[DataMember]
		public Decimal? MånadKorrigeratBelopp { get; set; }

		[DataMember]
		public DateTime? Förändringsdatum { get; set; }

		[DataMember]
		public Boolean Avräkning { get; set; }

		/// <summary>
		/// Points at another row of this same type, which the serializer writes as a nested object.
		/// </summary>
		[DataMember]
		public BeräknaPrisdelResultatUppdragRad AvräkningKälla { get; set; }

		[DataMember]
		public DateTime? AvräkningFom { get; set; }

		[DataMember]
		public DateTime? AvräkningTom { get; set; }

		[DataMember]
		public Decimal AvräkningAntalMånader { get; set; }

		[DataMember]
		public String AvräkningPeriodText { get; set; }

		[DataMember]
		public Decimal? AvräkningPerMånadBelopp { get; set; }
		[DataMember]
		public Decimal? AvräkningTotaltBelopp { get; set; }

		[DataMember]
		public String AviseringText { get; set; }

		[DataMember]
		public String AviseringTextDetaljerad { get; set; }

		[DataMember]
		public BeräknaPrisdelResultatUppdragÄndring Ändring { get; set; }

		[DataMember]
		public Boolean Visa { get; set; }

		/// <summary>
		/// Marked IgnoreDataMember, so BeloppKälla and KorrigeratBeloppKälla exist only in-process
		/// and are null after deserialization.
		/// </summary>
		[IgnoreDataMember]
		public BeräknaModellResultatRad BeloppKälla { get; set; }
		[IgnoreDataMember]
		public BeräknaModellResultatRad KorrigeratBeloppKälla { get; set; }

	}
}
