/*
 * Index section of SparaPrisdelArg, with scalar members in Change wrappers. It covers the index
 * series and its base date, raise and cut thresholds, and switches for decimals and negative
 * change. It also holds nullable amounts and percentages, including minimum and maximum raise, and
 * an IndexGrund array.
 */
using System.Runtime.Serialization;

using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Ekonomi.DataContracts.Pris
{
	[DataContract(Namespace = Namespaces.Fastighet1)]
	public partial class SparaPrisdelArgIndex
	{

		[DataMember]
		public ChangeShort IndexserieId {get; set;}

		[DataMember]
		public ChangeDateTime IndexserieBasdatum {get; set;}

		[DataMember]
		public ChangeDecimal OmHöjningÖverEnheter {get; set;}

		[DataMember]
		public ChangeDecimal OmSänkningUnderEnheter {get; set;}

		[DataMember]
		public ChangeBool BeräknaMedDecimaler {get; set;}

		[DataMember]
		public ChangeBool TillåtNegativÄndring {get; set;}

		[DataMember]
		public ChangeNullableDecimal Grundbelopp {get; set;}

		[DataMember]
		public ChangeNullableDecimal GrundbeloppAvdrag {get; set;}

		[DataMember]
		public ChangeNullableDecimal FastBelopp {get; set;}

		[DataMember]
		public ChangeNullableDecimal ProcentAvGrundbelopp {get; set;}

		[DataMember]
		public ChangeNullableDecimal MinstaHöjningProcent {get; set;}

		[DataMember]
		public ChangeNullableDecimal HögstaHöjningProcent {get; set;}

		/// <summary>
		/// A plain array without an initializer, so it is null unless a caller sets it.
		/// </summary>
		[DataMember]
		public SparaPrisdelArgIndexGrund[] IndexGrund {get; set;}

	}
}
