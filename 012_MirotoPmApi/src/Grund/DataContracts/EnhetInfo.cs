using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Grund.DataContracts {
	/// <summary>
	/// Enhet-entitet (Grunddata.Enhet)
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class EnhetInfo {
		/// <summary>
		/// Id
		/// </summary>
		[DataMember]
		public int EnhetId { get; set; }

		/// <summary>
		/// Beteckning
		/// </summary>
		[DataMember]
		public string Beteckning { get; set; }

		/// <summary>
		/// Etikett-text
		/// </summary>
		[DataMember]
		public string Etikett { get; set; }

		/// <summary>
		/// Referensnamn
		/// </summary>
		[DataMember]
		public string ReferensNamn { get; set; }

		/// <summary>
		/// Borttagen
		/// </summary>
		[DataMember]
		public DateTime Borttagen { get; set; }

		/// <summary>
		/// Valbar vid ny
		/// </summary>
		[DataMember]
		public bool ValbarVidNy { get; set; }

		/// <summary>
		/// SystemName
		/// </summary>
		[DataMember]
		public string SystemName { get; set; }
	}
}
