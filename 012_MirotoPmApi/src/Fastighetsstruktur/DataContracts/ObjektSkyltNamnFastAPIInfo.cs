/*
 * Serializable contract pairing a sign-name string with an optional short that gives its order
 * among sign names.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Fastighetsstruktur.DataContracts {
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class ObjektSkyltNamnFastAPIInfo {
		/// Skyltnamn för utrymme
		[DataMember]
		public string SkyltNamn { get; set; }
		/// Ordning för skyltnamn
		[DataMember]
		public short? SkyltOrdning { get; set; }
	}
}
