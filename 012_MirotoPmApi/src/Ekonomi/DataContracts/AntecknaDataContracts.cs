using System;
using System.Runtime.Serialization;

using Miroto.Pm.Api.PortalApi.DataContracts;

namespace Miroto.Pm.Api.Ekonomi.DataContracts
{
	/// <summary>
	///     Aviserings-entitet
	/// </summary>
	[DataContract( Namespace = "http://schemas.vendor.example/x1/pm/portalapi/ws/1" )]
	public class Avisering
	{
		/// <summary>
		///     Avisering Avinummer
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public string Avinummer { get; set; }
		/// <summary>
		///     Avisering TypID
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public AviseringTyp AviseringTyp { get; set; }
		/// <summary>
		///     Avisering Betalningsreferens
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public string Betalningsreferens { get; set; }
		/// <summary>
		///     Avisering Förfallodag
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public DateTime Förfallodag { get; set; }
		/// <summary>
		///     Avisering Nettobelopp
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public decimal Nettobelopp { get; set; }
		/// <summary>
		///     Avisering Momsbelopp
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public decimal Momsbelopp { get; set; }
		/// <summary>
		///     Avisering Bruttobelopp
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public decimal Bruttobelopp { get; set; }
		/// <summary>
		///     Avisering Inbetalbelopp
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public decimal Inbetalbelopp { get; set; }
		/// <summary>
		///     Avisering Restbelopp
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public decimal Restbelopp { get; set; }
		/// <summary>
		///     Avisering DistribueradTill
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public System.Collections.Generic.List<AviseringDistribution> DistribueradTill { get; set; }
		/// <summary>
		///     Avisering Reskontror
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public System.Collections.Generic.List<Reskontra> Reskontror { get; set; }
		/// <summary>
		///     Avisering Betalningar
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public System.Collections.Generic.List<Betalning> Betalningar { get; set; }
	}

	/// <summary>
	///     Distribution för avisering
	/// </summary>
	[DataContract( Namespace = "http://schemas.vendor.example/x1/pm/portalapi/ws/1" )]
	public class AviseringDistribution
	{
		/// <summary>
		///     Avisering Distribution Type
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public string Typ { get; set; }
		/// <summary>
		///     Avisering Distribution Adress
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public string Adress { get; set; }
		/// <summary>
		///     Avisering Distribution Distribuerad
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public DateTime Distribuerad { get; set; }
	}

	/// <summary>
	///     Aviseringstyp
	/// </summary>
	[DataContract( Namespace = "http://schemas.vendor.example/x1/pm/portalapi/ws/1" )]
	public class AviseringTyp
	{
		/// <summary>
		///     Avisering TypID
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public int AviseringId { get; set; }
		/// <summary>
		///     Avisering TypReferensnamn
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public string Referensnamn { get; set; }
		/// <summary>
		///     Avisering TypBeteckning
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public string Beteckning { get; set; }
	}

	/// <summary>
	///     Betalning
	/// </summary>
	[DataContract( Namespace = "http://schemas.vendor.example/x1/pm/portalapi/ws/1" )]
	public class Betalning
	{
		/// <summary>
		///     Avisering Betalning Betalväg
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public string Betalväg { get; set; }
		/// <summary>
		///     Avisering Betalning Belopp
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public decimal Belopp { get; set; }
		/// <summary>
		///     Avisering Betalning Betalningsdag
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public DateTime Betalningsdag { get; set; }
	}

	/// <summary>
	/// ViBoPeBokföringsperiod
	/// </summary>
	[DataContract( Namespace = "http://schemas.vendor.example/x1/pm/portalapi/ws/1" )]
	public class BokföringPeriodDataInfo
	{
		/// <summary>
		/// ViBoPeID
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public short Id { get; set; }
		/// <summary>
		/// ViBoPeFOM
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public DateTime Fom { get; set; }
		/// <summary>
		/// ViBoPeTOM
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public DateTime Tom { get; set; }
		/// <summary>
		/// ViBoPeBeteckning
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public string Beteckning { get; set; }
		/// <summary>
		/// ViBoPeMånad
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public short Månad { get; set; }
		/// <summary>
		/// ViBoPeStandardVald
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public bool StandardVald { get; set; }
	}

	/// <summary>
	/// ImporteraAvtalFelinformation
	/// </summary>
	[DataContract( Namespace = "http://schemas.vendor.example/x1/pm/portalapi/ws/1" )]
	public class ImporteraAvtalFelinformation
	{
		/// <summary>
		/// ImporteraAvtalAvtalsnr
		/// </summary>
		[DataMember]
		public string Avtalnummer { get; set; }
		/// <summary>
		/// ImporteraAvtalFelinformation
		/// </summary>
		[DataMember]
		public string Felinformation { get; set; }
	}

	/// <summary>
	/// NODAviseringsdistributionsdel
	/// </summary>
	[DataContract( Namespace = "http://schemas.vendor.example/x1/pm/portalapi/ws/1" )]
	public class NodAviseringDistributionDelInfo
	{
		/// <summary>
		/// NODAviseringsdistributionsdel DistributionsdelID
		/// </summary>
		[DataMember]
		public long Id { get; set; }
		/// <summary>
		/// NODAviseringsdistributionsdel DistributionsdelBorttagen
		/// </summary>
		[DataMember]
		public DateTime? Borttagen { get; set; }
		/// <summary>
		/// NODAviseringsdistributionsdel NODID
		/// </summary>
		[DataMember]
		public long NodId { get; set; }
		/// <summary>
		/// NodAviseringsdistributionsdel AviseringDistributionsdelID
		/// </summary>
		[DataMember]
		public long AviseringDistributionDelId { get; set; }
		/// <summary>
		/// NODAviseringsdistributionsdel EkonomiSerieID
		/// </summary>
		[DataMember]
		public long EkonomiSerieId { get; set; }
		/// <summary>
		/// NODAviseringsdistributionsdel AvtalVersionNummer
		/// </summary>
		[DataMember]
		public string AvtalVersionNummer { get; set; }
	}

	/// <summary>
	/// NODAviseringsdistributionsdel Import
	/// </summary>
	[DataContract( Namespace = "http://schemas.vendor.example/x1/pm/portalapi/ws/1" )]
	public class NodAviseringDistributionDelImportInfo
	{
		/// <summary>
		/// NODAviseringsdistributionsdel Created
		/// </summary>
		[DataMember]
		public DateTime Skapad { get; set; }
		/// <summary>
		/// NODAviseringsdistributionsdel Internnotering
		/// </summary>
		[DataMember]
		public string Internnotering { get; set; }
		/// <summary>
		/// NODAviseringsdistributionsdel AntalAvtal
		/// </summary>
		[DataMember]
		public int AntalAvtal { get; set; }
		/// <summary>
		/// NODAviseringsdistributionsdel Namn
		/// </summary>
		[DataMember]
		public string Namn { get; set; }
		/// <summary>
		/// NODAviseringsdistributionsdel Visningsnamn
		/// </summary>
		[DataMember]
		public string Visningsnamn { get; set; }
	}
	/// <summary>
	///     Reskontra
	/// </summary>
	[DataContract( Namespace = "http://schemas.vendor.example/x1/pm/portalapi/ws/1" )]
	public class Reskontra
	{
		/// <summary>
		///     Avisering Reskontra Period
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public string Period { get; set; }
		/// <summary>
		///     Avisering Reskontra Förfallodag
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public DateTime Förfallodag { get; set; }
		/// <summary>
		///     Avisering Reskontra Nettobelopp
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public decimal Nettobelopp { get; set; }
		/// <summary>
		///     Avisering Reskontra Momsbelopp
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public decimal Momsbelopp { get; set; }
		/// <summary>
		///     Avisering Reskontra Bruttobelopp
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public decimal Bruttobelopp { get; set; }
		/// <summary>
		///     Objekt Hyresobjekt
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public Hyresobjekt Hyresobjekt { get; set; }
		/// <summary>
		///     Avisering Reskontra Rader
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public System.Collections.Generic.List<ReskontraRad> Rader { get; set; }
	}

	/// <summary>
	///     Rader för reskontra
	/// </summary>
	[DataContract( Namespace = "http://schemas.vendor.example/x1/pm/portalapi/ws/1" )]
	public class ReskontraRad
	{
		/// <summary>
		///     Aviseringsraden Aviseringstext
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public string Aviseringstext { get; set; }
		/// <summary>
		///     Aviseringsraden Nettobelopp
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public decimal Nettobelopp { get; set; }
		/// <summary>
		///     Aviseringsraden Momsbelopp
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public decimal Momsbelopp { get; set; }
		/// <summary>
		///     Aviseringsraden Bruttobelopp
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public decimal Bruttobelopp { get; set; }
		/// <summary>
		///     Aviseringsraden Specifikation
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public ReskontraRadSpecifikation Specifikation { get; set; }
	}

	/// <summary>
	///     Specifikation för rad
	/// </summary>
	[DataContract( Namespace = "http://schemas.vendor.example/x1/pm/portalapi/ws/1" )]
	public class ReskontraRadSpecifikation
	{
		/// <summary>
		///     Rad Avser Fom
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public DateTime AvserFom { get; set; }
		/// <summary>
		///     Rad Avser Tom
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public DateTime AvserTom { get; set; }
		/// <summary>
		///     Rad Källa Beteckning
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public string KällBeteckning { get; set; }
		/// <summary>
		///     Rad Källidentitet
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public string Källidentitet { get; set; }
		/// <summary>
		///     Rad Värde Fom
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public decimal VärdeFom { get; set; }
		/// <summary>
		///     Rad Värde Tom
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public decimal värdeTom { get; set; }
		/// <summary>
		///     Rad Mängd
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public decimal Mängd { get; set; }
		/// <summary>
		///     Rad Mängdenhet
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public string Mängdenhet { get; set; }
		/// <summary>
		///     Rad Apris
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public decimal Apris { get; set; }
		/// <summary>
		///     Rad Debiteringsfri Tom
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public DateTime DebiteringsfriTom { get; set; }
		/// <summary>
		///     Rad Debiteringsfritt Nettobelopp
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public decimal DebiteringsfrittNettobelopp { get; set; }
		/// <summary>
		///     Rad Debiteringsfritt Momsbelopp
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public decimal DebiteringsfrittMomsbelopp { get; set; }
		/// <summary>
		///     Rad Debiteringsfritt Totalbelopp
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public decimal DebiteringsfrittTotalbelopp { get; set; }
	}
}
