using System.Runtime.Serialization;
namespace Miroto.Pm.Api.Grund.DataContracts {
	/// <summary>
	/// Beskriver en filtyp i anslutning till systemet
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class FilTyp {
		/// <summary>
		/// Id på filtypen
		/// </summary>
		[DataMember]
		public int FilTypId { get; set; }
		/// <summary>
		/// Filens filändelse
		/// </summary>
		[DataMember]
		public string Filändelse { get; set; }
		/// <summary>
		/// Beteckningen på klienten
		/// </summary>
		[DataMember]
		public string Beteckning { get; set; }
		/// <summary>
		/// Filens mimetyp om den finns
		/// </summary>
		[DataMember]
		public string MimeType { get; set; }
		/// <summary>
		/// Stöds förhandsgranskning
		/// </summary>
		[DataMember]
		public bool Förhandsgranskning { get; set; }
		/// <summary>
		/// Öppna som bilaga, t.ex. Word-dokument
		/// </summary>
		[DataMember]
		public bool ÖppnaSomBilaga { get; set; }
		/// <summary>
		/// Är filtypen aktiv att lägga upp?
		/// </summary>
		[DataMember]
		public bool Aktiv { get; set; }
		/// <summary>
		/// Filikonens filnamn
		/// </summary>
		[DataMember]
		public string Ikon { get; set; }
	}
}
