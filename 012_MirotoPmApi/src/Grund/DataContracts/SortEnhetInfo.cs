using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Grund.DataContracts {
	/// <summary>
	/// Datacontract för en sortenhet (Grunddata.Enhet)
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class SortEnhetInfo {
		/// <summary>
		/// Sortenhetens id
		/// </summary>
		[DataMember]
		public int EnhetId { get; set; }

		/// <summary>
		/// Sortenhetens beteckning
		/// </summary>
		[DataMember]
		public string Beteckning { get; set; }

		/// <summary>
		/// Sortenhetens etikett (kortbeteckning)
		/// </summary>
		[DataMember]
		public string Etikett { get; set; }
	}
}
