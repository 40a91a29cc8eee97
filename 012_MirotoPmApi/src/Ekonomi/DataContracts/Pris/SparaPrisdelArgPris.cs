/*
 * One price entry of SparaPrisdelArg, with an optional PrisdelPrisId. Change-wrapped members cover
 * dates, Belopp and corrected amount, flags, avser period and entity, avisering texts, source
 * label, quantity and note. It also has an optional error block and a price-change id with its
 * difference amount.
 */
using System;
using System.Runtime.Serialization;

using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Ekonomi.DataContracts.Pris
{
	[DataContract(Namespace = Namespaces.Fastighet1)]
	public partial class SparaPrisdelArgPris
	{

		[DataMember]
		public long? PrisdelPrisId { get; set; }

		[DataMember]
		public ChangeBool Borttagen { get; set; }

		/// <summary>
		/// Avgift, PrisÄndringId and PrisändringDifferensBelopp are plain values, not Change
		/// wrappers, so whatever they hold is always sent.
		/// </summary>
		[DataMember]
		public Boolean Avgift { get; set; }

		/// <summary>
		/// Fel has no initializer and stays null unless set.
		/// </summary>
		[DataMember]
		public SparaPrisdelArgPrisFel Fel { get; set; }

		[DataMember]
		public ChangeNullableDateTime Fom { get; set; }

		[DataMember]
		public ChangeNullableDateTime AvserBrytpunkt { get; set; }

		[DataMember]
		public ChangeDecimal Belopp { get; set; }

		[DataMember]
		public ChangeNullableDecimal BeräkningBeloppKorrigerat { get; set; }

		[DataMember]
		public ChangeBool Felaktig { get; set; }

		[DataMember]
		public ChangeNullableDateTime AvserFom { get; set; }

		[DataMember]
		public ChangeNullableDateTime AvserTom { get; set; }

		[DataMember]
		public ChangeNullableShort AvserEntitetTypId { get; set; }

		[DataMember]
		public ChangeNullableLong AvserEntitetId { get; set; }

		[DataMember]
		public ChangeString AviseringText { get; set; }

		[DataMember]
		public ChangeString AviseringTextDetaljerad { get; set; }

		[DataMember]
		public ChangeString KällaBeteckning { get; set; }

		[DataMember]
		public ChangeNullableDecimal Mängd { get; set; }

		[DataMember]
		public ChangeString Ändringsnotering { get; set; }

		[DataMember]
		public long? PrisÄndringId { get; set; }

		[DataMember]
		public decimal? PrisändringDifferensBelopp { get; set; }

	}
}
