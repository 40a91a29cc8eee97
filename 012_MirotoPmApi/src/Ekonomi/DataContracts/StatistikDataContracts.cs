using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ekonomi.DataContracts
{
	/// <summary>
	/// Inkasso
	/// </summary>
	[DataContract( Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1" )]
	public class InkassoInfo
	{
		/// <summary>
		///     Ekonomi EntitetregelLoggId
		/// </summary>
		[DataMember]
		public long EntitetRegelLoggId { get; set; }
		/// <summary>
		///     Inkasso Borttagen
		/// </summary>
		[DataMember]
		public DateTime? Borttagen { get; set; }
		/// <summary>
		///     Inkasso Id
		/// </summary>
		[DataMember]
		public int Id { get; set; }
		/// <summary>
		///     Ekonomi EntitetregelLoggEntitetregelID
		/// </summary>
		[DataMember]
		public int EntitetRegelId { get; set; }
		/// <summary>
		///     Inkasso Beteckning
		/// </summary>
		[DataMember]
		public string Beteckning { get; set; }
		/// <summary>
		///     Inkasso Godkänd
		/// </summary>
		[DataMember]
		public DateTime? Godkänd { get; set; }
		/// <summary>
		///     Ekonomi EntitetregelLoggEntitetID
		/// </summary>
		[DataMember]
		public long EntitetId { get; set; }
		/// <summary>
		///     Ekonomi ProcessID
		/// </summary>
		[DataMember]
		public long? ProcessId { get; set; }
		/// <summary>
		///     Ekonomi EntitetregelLoggRespittidTom
		/// </summary>
		[DataMember]
		public DateTime? RespittidTom { get; set; }
		/// <summary>
		///     Ekonomi EntitetregelLoggSkapad
		/// </summary>
		[DataMember]
		public DateTime Skapad { get; set; }
		/// <summary>
		///     Ekonomi InkassoGruppBeteckning
		/// </summary>
		[DataMember]
		public string GruppBeteckning { get; set; }
		/// <summary>
		///     Ekonomi InkassoGruppSystemnamn
		/// </summary>
		[DataMember]
		public string GruppSystemName { get; set; }
	}

	/// <summary>
	/// Klass Typ
	/// </summary>
	[DataContract( Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1" )]
	public class KlassTypInfo
	{
		/// <summary>
		///     Klasstyp KlasstypID
		/// </summary>
		[DataMember]
		public short? KlassTypId { get; set; }
		/// <summary>
		///     Klasstyp Beteckning
		/// </summary>
		[DataMember]
		public string Beteckning { get; set; }
		/// <summary>
		///     Systemnamn på klasstypen, ej mänskligt läsbart
		/// </summary>
		[DataMember]
		public string SystemName { get; set; }
	}
	/// <summary>
	/// Klass
	/// </summary>
	[DataContract( Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1" )]
	public class KlassInfo
	{
		/// <summary>
		///     Data Klass ID
		/// </summary>
		[DataMember]
		public int? KlassId { get; set; }
		/// <summary>
		///     Klasstyp
		/// </summary>
		[DataMember]
		public KlassTypInfo KlassTyp { get; set; }
		/// <summary>
		///     Typnamn
		/// </summary>
		[DataMember]
		public string TypNamn { get; set; }
		/// <summary>
		///     Klass Beteckning
		/// </summary>
		[DataMember]
		public string Beteckning { get; set; }
	}
	/// <summary>
	/// Data Typ
	/// </summary>
	[DataContract( Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1" )]
	public class DataTypInfo
	{
		/// <summary>
		///     Data Typ ID
		/// </summary>
		[DataMember]
		public short DataTypId { get; set; }
		/// <summary>
		///     Systemnamn på datatypen
		/// </summary>
		[DataMember]
		public string SystemName { get; set; }
		/// <summary>
		///     Anger om datatypen är ett textvärde
		/// </summary>
		[DataMember]
		public bool Textvärde { get; set; }
		/// <summary>
		///     Anger om datatypen är ett talvärde
		/// </summary>
		[DataMember]
		public bool Talvärde { get; set; }
		/// <summary>
		///     Anger om datatypen är ett bitvärde
		/// </summary>
		[DataMember]
		public bool Bitvärde { get; set; }
		/// <summary>
		///     Data Typ Beteckning
		/// </summary>
		[DataMember]
		public string Beteckning { get; set; }
		/// <summary>
		///     Gränssnittsklass
		/// </summary>
		[DataMember]
		public KlassInfo GränssnittKlass { get; set; }
	}
}
