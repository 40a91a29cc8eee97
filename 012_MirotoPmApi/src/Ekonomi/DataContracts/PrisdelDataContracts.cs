using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ekonomi.DataContracts
{
	/// <summary>
	/// Prisdel Avtal
	/// </summary>
	[DataContract( Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1" )]
	public class PrisdelAvtalInfo
	{
		/// <summary>
		/// Prisdel PrisdelId
		/// </summary>
		[DataMember]
		public long PrisdelId { get; set; }
		/// <summary>
		/// Prisdel AvtalTextMall
		/// </summary>
		[DataMember]
		public string AvtalTextMall { get; set; }
		/// <summary>
		/// Prisdel AvtalText
		/// </summary>
		[DataMember]
		public string AvtalText { get; set; }
		/// <summary>
		/// Prisdel AvtalTextTillägg
		/// </summary>
		[DataMember]
		public string AvtalTextTillägg { get; set; }
		/// <summary>
		/// Prisdel AvtalVersionId
		/// </summary>
		[DataMember]
		public long? AvtalVersionId { get; set; }
	}
	/// <summary>
	/// Prisdel Engångsavgift
	/// </summary>
	public class PrisdelEngångsavgiftInfo
	{
		/// <summary>
		/// Prisdel Engångsavgift Id
		/// </summary>
		[DataMember]
		public long Id { get; set; }
		/// <summary>
		/// Prisdel Avser Fom
		/// </summary>
		[DataMember]
		public DateTime? AvserFom { get; set; }
		/// <summary>
		/// Ev. avsett Tom datum.
		/// </summary>
		[DataMember]
		public DateTime? AvserTom { get; set; }
		/// <summary>
		/// Prisdel Debitering på period
		/// </summary>
		[DataMember]
		public short? DebiterasPåBokföringPeriodId { get; set; }
		/// <summary>
		/// Prisdel DebiterasTidigast på period
		/// </summary>
		[DataMember]
		public short? DebiterasTidigastPåBokföringPeriodId { get; set; }
		/// <summary>
		/// Prisdel Engångsavgift KällaReskontraGruppId
		/// </summary>
		[DataMember]
		public long? KällaReskontraGruppId { get; set; }
		/// <summary>
		/// Prisdel Engångsavgift PåfördPåBokföringPeriodId
		/// </summary>
		[DataMember]
		public short? PåfördPåBokföringPeriodId { get; set; }
		/// <summary>
		/// Prisdel Engångsavgift ReskontraGrupp
		/// </summary>
		[DataMember]
		public long? PåfördPåReskontraGruppId { get; set; }
		/// <summary>
		/// Prisdel Engångsavgift AviseringKällaId
		/// </summary>
		[DataMember]
		public long? AviseringKällaId { get; set; }
		/// <summary>
		/// Prisdel Engångsavgift AviseringPåfördId
		/// </summary>
		[DataMember]
		public long? AviseringPåfördId { get; set; }
		/// <summary>
		/// Prisdel Engångsavgift Initial Period
		/// </summary>
		[DataMember]
		public string AviseringKällaInitialBokföringPeriod { get; set; }
	}
	/// <summary>
	/// Prisdel IndexgrundID
	/// </summary>
	public class PrisdelIndexGrundInfo
	{
		/// <summary>
		/// Prisdel Index PrisdelID
		/// </summary>
		[DataMember]
		public long PrisdelId { get; set; }
		/// <summary>
		/// Prisdel Index GrundBorttagen
		/// </summary>
		[DataMember]
		public DateTime? Borttagen { get; set; }
		/// <summary>
		/// Prisdel Index IndexId
		/// </summary>
		[DataMember]
		public long PrisdelIndexId { get; set; }
		/// <summary>
		/// Prisdel Index BaseradPåPrisdelID
		/// </summary>
		[DataMember]
		public long BaseradPåPrisdelId { get; set; }
	}
	/// <summary>
	/// Prisdel Index
	/// </summary>
	public class PrisdelIndexInfo
	{
		/// <summary>
		/// Prisdel Index PrisdelID
		/// </summary>
		[DataMember]
		public long PrisdelId { get; set; }
		/// <summary>
		/// Prisdel Index IndexserieId
		/// </summary>
		[DataMember]
		public short IndexserieId { get; set; }
		/// <summary>
		/// Prisdel Index IndexserieBasdatum
		/// </summary>
		[DataMember]
		public DateTime IndexserieBasdatum { get; set; }
		/// <summary>
		/// Prisdel Index OmHöjningÖverEnheter
		/// </summary>
		[DataMember]
		public decimal OmHöjningÖverEnheter { get; set; }
		/// <summary>
		/// Prisdel Index OmSänkningUnderEnheter
		/// </summary>
		[DataMember]
		public decimal OmSänkningUnderEnheter { get; set; }
		/// <summary>
		/// Prisdel Index BeräknaMedDecimaler
		/// </summary>
		[DataMember]
		public bool BeräknaMedDecimaler { get; set; }
		/// <summary>
		/// Prisdel Index TillåtNegativÄndring
		/// </summary>
		[DataMember]
		public bool TillåtNegativÄndring { get; set; }
		/// <summary>
		/// Prisdel Index Grundbelopp
		/// </summary>
		[DataMember]
		public decimal? Grundbelopp { get; set; }
		/// <summary>
		/// Prisdel Index GrundbeloppAvdrag
		/// </summary>
		[DataMember]
		public decimal? GrundbeloppAvdrag { get; set; }
		/// <summary>
		/// Prisdel Index FastBelopp
		/// </summary>
		[DataMember]
		public decimal? FastBelopp { get; set; }
		/// <summary>
		/// Prisdel Index ProcentAvGrundbelopp
		/// </summary>
		[DataMember]
		public decimal? ProcentAvGrundbelopp { get; set; }
		/// <summary>
		/// Prisdel Index MinstaHöjningProcent
		/// </summary>
		[DataMember]
		public decimal? MinstaHöjningProcent { get; set; }
		/// <summary>
		/// Prisdel Index HögstaHöjningProcent
		/// </summary>
		[DataMember]
		public decimal? HögstaHöjningProcent { get; set; }
		/// <summary>
		/// Prisdel Index Grund
		/// </summary>
		[DataMember]
		public PrisdelIndexGrundInfo[] PrisdelIndexGrund { get; set; }
	}
	/// <summary>
	/// Prisdel Meddelande
	/// </summary>
	[DataContract( Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1" )]
	public class PrisdelMeddelandeInfo
	{
		/// <summary>
		/// Prisdel Meddelande TextID
		/// </summary>
		[DataMember]
		public int? PrisdelMedelandeTextId { get; set; }
		/// <summary>
		/// Prisdelmeddelande PrisdelMeddelandeID
		/// </summary>
		[DataMember]
		public long? PrisdelMedelandeId { get; set; }
		/// <summary>
		/// Prisdelmeddelande PrisdelID
		/// </summary>
		[DataMember]
		public long PrisdelId { get; set; }
		/// <summary>
		/// Prisdelmeddelande Borttagen
		/// </summary>
		[DataMember]
		public bool? Borttagen { get; set; }
		/// <summary>
		/// Prisdelmeddelande Utkast
		/// </summary>
		[DataMember]
		public bool? Utkast { get; set; }
		/// <summary>
		/// Prisdelmeddelande ReskontraFom
		/// </summary>
		[DataMember]
		public DateTime ReskontraFom { get; set; }
		/// <summary>
		/// Prisdelmeddelande ReskontraTom
		/// </summary>
		[DataMember]
		public DateTime ReskontraTom { get; set; }
		/// <summary>
		/// Prisdelmeddelande AngåendePrisdelPrisID
		/// </summary>
		[DataMember]
		public long? AngåendePrisdelPrisId { get; set; }
		/// <summary>
		/// Prisdelmeddelande SkapadEkonomiSerieID
		/// </summary>
		[DataMember]
		public long? SkapadEkonomiSerieId { get; set; }
		/// <summary>
		/// Prisdelmeddelande Text
		/// </summary>
		[DataMember]
		public string Text { get; set; }
	}
}
