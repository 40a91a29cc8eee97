using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ekonomi.DataContracts
{
	/// <summary>
	///     Kontering Sträng Del TypID
	/// </summary>
	[DataContract( Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1" )]
	public class KonteringSträngDelTypInfo
	{
		/// <summary>
		///     Kontering Sträng Del TypID
		/// </summary>
		[DataMember]
		public short KonteringSträngDelTypId { get; set; }
		/// <summary>
		///     Kortbeteckning på textsträngsdelstypen t. ex. KtoBeloppMoms, som kan användas i webapplikationer.
		/// </summary>
		[DataMember]
		public string Kortbeteckning { get; set; }
		/// <summary>
		///     Beteckning på textsträngsdelstypen
		/// </summary>
		[DataMember]
		public string Beteckning { get; set; }
		/// <summary>
		///     Referensnamn på textsträngsdelstypen
		/// </summary>
		[DataMember]
		public string Referensnamn { get; set; }
		/// <summary>
		///     ApiNamn på textsträngsdelstypen
		/// </summary>
		[DataMember]
		public string ApiNamn { get; set; }
	}

	/// <summary>
	///     Kontering Rad Del
	/// </summary>
	[DataContract( Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1" )]
	public class KonteringRadDelInfo
	{
		/// <summary>
		///     Kontering Rad DelID
		/// </summary>
		[DataMember]
		public long KonteringRadDelId { get; set; }
		/// <summary>
		///     Kontering Rad Del Värde
		/// </summary>
		[DataMember]
		public string Värde { get; set; }
		/// <summary>
		///     Kontering Rad Del Dimension
		/// </summary>
		[DataMember]
		public string Dimension { get; set; }
		/// <summary>
		///     Kontering Rad DelTyp
		/// </summary>
		[DataMember]
		public KonteringSträngDelTypInfo SträngDelTyp { get; set; }
	}

	/// <summary>
	///     Kontering Rad
	/// </summary>
	[DataContract( Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1" )]
	public class KonteringRadInfo
	{
		/// <summary>
		///     Kontering RadID
		/// </summary>
		[DataMember]
		public long KonteringRadId { get; set; }
		/// <summary>
		///     Kontering Rad Debet
		/// </summary>
		[DataMember]
		public bool Debet { get; set; }
		/// <summary>
		///     Kontering Rad Fördelning
		/// </summary>
		[DataMember]
		public decimal Fördelning { get; set; }
		/// <summary>
		///     Kontering UtkastÄndringID
		/// </summary>
		[DataMember]
		public long? UtkastÄndringId { get; set; }
		/// <summary>
		///     Kontering Rad Delar
		/// </summary>
		[DataMember]
		public KonteringRadDelInfo[] Delar { get; set; }
	}

	/// <summary>
	///     Kontering Typ
	/// </summary>
	[DataContract( Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1" )]
	public class KonteringTypInfo
	{
		/// <summary>
		///     Kontering TypID
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public int KonteringTypId { get; set; }
		/// <summary>
		///     Kontering Typ NodKlassID
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public int? KonteringTypNodKlassId { get; set; }
		/// <summary>
		///     Kontering Typ Beteckning
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public string Beteckning { get; set; }
		/// <summary>
		///     Kontering Typ Användning
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public KonteringAnvändningTypInfo Användning { get; set; }
		/// <summary>
		///     Kontering Typ Standard
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public bool Standard { get; set; }
	}
}
