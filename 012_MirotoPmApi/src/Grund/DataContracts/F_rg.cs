using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Grund.DataContracts {
	/// <summary>
	/// Färg
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class Färg {
		/// <summary>
		/// Röd
		/// </summary>
		[DataMember]
		public short R { get; set; }

		/// <summary>
		/// Grön
		/// </summary>
		[DataMember]
		public short G { get; set; }

		/// <summary>
		/// Blå
		/// </summary>
		[DataMember]
		public short B { get; set; }

		private static readonly char[] Base16 = "0123456789ABCDEF".ToCharArray();

		/// <summary>
		/// Returnerar en hex-färgkod med #RRGGBB
		/// </summary>
		public override string ToString() {
			// Each channel becomes two hex digits. For example, R = 200 gives 200 / 16 = 12 → 'C'
			// and 200 % 16 = 8 → '8', so "C8". Each channel must be in 0–255: a negative value or
			// one above 255 indexes outside Base16 and throws.
			return "#" + Base16[R / 16] + Base16[R % 16] + Base16[G / 16] + Base16[G % 16] + Base16[B / 16] + Base16[B % 16];
		}
	}
}
