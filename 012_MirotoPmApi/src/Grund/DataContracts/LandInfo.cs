using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Grund.DataContracts {
	/// <summary>
	/// Datacontract för ett lands data (datumlookup)
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class LandInfo {
		/// <summary>
		/// LandId, referensid som hämtas från grunddatabasen
		/// </summary>
		[DataMember]
		public int? LandId { get; set; }
		/// <summary>
		/// LandId, referensnamn som hämtas från grunddatabasen
		/// </summary>
		[DataMember]
		public string Referensnamn { get; set; }
		/// <summary>
		/// LandId, beteckning som hämtas från grunddatabasen
		/// </summary>
		[DataMember]
		public string Beteckning { get; set; }
		/// <summary>
		/// LandId, kortbeteckning som hämtas från grunddatabasen
		/// </summary>
		[DataMember]
		public string Kortbeteckning { get; set; }
		/// <summary>
		/// LandId, kuvertbeteckning som hämtas från grunddatabasen
		/// </summary>
		[DataMember]
		public string Kuvertbeteckning { get; set; }
		/// <summary>
		/// LandId, VisaMedAdress som hämtas från grunddatabasen
		/// </summary>
		[DataMember]
		public bool? VisaMedAdress { get; set; }
	}
}
