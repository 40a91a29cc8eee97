using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Fastighetsstruktur.DataContracts {
	/// <summary>
	/// Id and Borttagen are nullable so a row can be sent before it has an id and while it is not
	/// deleted.
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class ObjektYtaTypSpecifikationInfo {
		[DataMember]
		public Int16? Id { get; set; }
		/// Datumet en rad borttagits
		[DataMember]
		public DateTime? Borttagen { get; set; }
		/// Identifiering av text som ska visas i Miroto
		[DataMember]
		public string SystemNamne { get; set; }
		/// Text som ska visas i FastAPI
		[DataMember]
		public string Beteckning { get; set; }
	}
}
