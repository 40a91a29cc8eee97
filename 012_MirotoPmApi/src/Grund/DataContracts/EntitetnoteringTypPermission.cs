using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Grund.DataContracts {
	/// <summary>
	/// Alla rättigheter som kan sättas för en användare/anvädnargrupp gällande en entitetnoteringstyp
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class EntitetnoteringTypPermission {
		/// <summary>
		/// Metoden kopplas till denna record
		/// </summary>
		[DataMember]
		public int EntitetnoteringTypPermissionId { get; set; }

		/// <summary>
		/// Rättigheten att visa metadata för entitetnoteringens typ
		/// </summary>
		[DataMember]
		public string VisaMetaData { get; set; }

		/// <summary>
		/// Rättigheten att ändra sina egna
		/// </summary>
		[DataMember]
		public string ÄndraEgna { get; set; }

		/// <summary>
		/// Rättigheten att ändra alla
		/// </summary>
		[DataMember]
		public string ÄndraAlla { get; set; }

		/// <summary>
		/// Rättigheten att visa entitetens innehåll
		/// </summary>
		[DataMember]
		public string VisaInnehåll { get; set; }
	}
}
