using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	/// <summary>
	/// This class has no [DataContract] attribute, so its wire shape is inferred from the public
	/// properties. Its id is a short, and it must match the short FilTypId in
	/// SparaÄrendeArgMeddelandeFil.
	/// </summary>
	public class FilTypInfo
    {
		/// <summary>
		/// Id
		/// </summary>
		[DataMember]
		public short FilTypId { get; set; }

		/// <summary>
		/// Beteckning
		/// </summary>
		[DataMember]
		public string Beteckning { get; set; }

		/// <summary>
		/// Filändelse
		/// </summary>
		[DataMember]
		public string Filändelse { get; set; }

		/// <summary>
		/// Mime typ
		/// </summary>
		[DataMember]
		public string MimeType { get; set; }

		/// <summary>
		/// Ikon
		/// </summary>
		[DataMember]
		public string Ikon { get; set; }

		/// <summary>
		/// Förhandsgranskning
		/// </summary>
		[DataMember]
		public bool Förhandsgranskning { get; set; }

		/// <summary>
		/// Öppna som bilaga
		/// </summary>
		[DataMember]
		public bool ÖppnaSomBilaga { get; set; }

		/// <summary>
		/// Aktiv
		/// </summary>
		[DataMember]
		public bool Aktiv { get; set; }
	}
}
