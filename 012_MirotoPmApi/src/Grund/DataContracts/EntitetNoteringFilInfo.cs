using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Grund.DataContracts {
	/// <summary>
	/// En entitetnotering fil
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class EntitetNoteringFilInfo {
		/// <summary>
		/// Entitetnoteringens fil-id
		/// </summary>
		[DataMember]
		public int EntitetnoteringFilId { get; set; }

		/// <summary>
		/// Id på Entitetnoteringen
		/// </summary>
		[DataMember]
		public long EntitetnoteringId { get; set; }

		/// <summary>
		/// Filens beteckning
		/// </summary>
		[DataMember]
		public string Beteckning { get; set; }

		/// <summary>
		/// Filens Externt-id i noteringssystemet
		/// </summary>
		[DataMember]
		public long ExterntId { get; set; }

		/// <summary>
		/// Filtypen
		/// </summary>
		[DataMember]
		public FilTyp Typ { get; set; }

		/// <summary>
		/// Id på loginen som skapade filen
		/// </summary>
		[DataMember]
		public string SkapadAvLoginId { get; set; }

		/// <summary>
		/// Guid på loginen som skapade filen
		/// </summary>
		[DataMember]
		public string SkapadAvLoginGuid { get; set; }

		/// <summary>
		/// Användarnamnet på loginen som skapade filen
		/// </summary>
		[DataMember]
		public string SkapadAvAnvändarnamn { get; set; }

		/// <summary>
		/// Visningsnamnet på loginen som skapade filen (normalt fulla namnet)
		/// </summary>
		[DataMember]
		public string SkapadAvVisningsNamn { get; set; }
	}
}
