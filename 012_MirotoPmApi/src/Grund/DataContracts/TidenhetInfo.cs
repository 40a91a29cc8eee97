using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Grund.DataContracts {
	/// <summary>
	/// Datacontract för en tidenhet (datumlookup)
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class TidenhetInfo {
		/// <summary>
		/// TidEnhetId, referensid som hämtas från stöddatabasen
		/// </summary>
		[DataMember]
		public short? TidEnhetId { get; set; }
		/// <summary>
		/// Referensnamn, kortbeteckningen (d/m/år osv) som hämtas från stöddatabasen
		/// </summary>
		[DataMember]
		public string Referensnamn { get; set; }
		/// <summary>
		/// Beteckning (dag, månad osv) som hämtas från stöddatabasen
		/// </summary>
		[DataMember]
		public string Beteckning { get; set; }
		/// <summary>
		/// Flertalsbeteckning (dagar, månader osv) som hämtas från stöddatabasen
		/// </summary>
		[DataMember]
		public string BeteckningPlural { get; set; }
		/// <summary>
		/// Kortbeteckning (d, mån osv) som hämtas från stöddatabasen
		/// </summary>
		[DataMember]
		public string BeteckningKort { get; set; }
	}
}
