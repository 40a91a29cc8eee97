using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Grund.DataContracts {
	/// <summary>
	/// Systeminställning med alla nödvändihga värden
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class SystemInställningInfo {
		/// <summary>
		/// Systeminställningens SystemName
		/// </summary>
		[DataMember]
		public string SystemName { get; set; }
		/// <summary>
		/// Text som är inställd på denna inställning, om den är en textinställning
		/// </summary>
		[DataMember]
		public string Textvärde { get; set; }
		/// <summary>
		/// Siffra som är inställd på denna inställning, om den är en talinställning
		/// </summary>
		[DataMember]
		public decimal? Talvärde { get; set; }
		/// <summary>
		/// Ja/nej som är inställd på denna inställning, om den är en bitvärdeinställning
		/// </summary>
		[DataMember]
		public bool? Bitvärde { get; set; }
		/// <summary>
		/// Systeminställningens typ, Textvärde, Talvärde eller Bitvärde beroende på vilken typ detta av inställningen det är
		/// </summary>
		[DataMember]
		public string InställningTypBeteckning { get; set; }
	}
}
