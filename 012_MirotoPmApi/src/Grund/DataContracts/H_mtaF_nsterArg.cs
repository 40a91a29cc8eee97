using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Grund.DataContracts {
	/// <summary>
	/// Fönstrar hämtning från-till
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class HämtaFönsterArg {
		/// <summary>
		/// Från
		/// </summary>
		[DataMember]
		public long Från { get; set; }
		/// <summary>
		/// Antal att hämta
		/// </summary>
		[DataMember]
		public long Antal { get; set; }
		/// <summary>
		/// Skapar ett objekt för standardanrop (första objektet och alla som kommer efter i databasens ordning)
		/// </summary>
		public static HämtaFönsterArg Standard() {
			// Antal = long.MaxValue means no upper limit on the window. Never compute Från + Antal
			// directly: with Från 1 it already overflows long.
			return new HämtaFönsterArg { Från = 0, Antal = long.MaxValue };
		}
	}
}
