using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Fastighetsstruktur.DataContracts {
	/// <summary>
	/// Equipment has no area figures or address; its place is given by the Utrymme id.
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class UtrustningFastAPIInfo {
		/// Id i Miroto
		[DataMember]
		public long Id { get; set; }
		/// FM-Nr/Utrustnings-Nr
		[DataMember]
		public string Utrustning { get; set; }
		/// Kod för utrustnings eller aggregatstyp
		[DataMember]
		public string UtrustningTypKodFastAPI { get; set; }
		/// Serienummer
		[DataMember]
		public string SerieNr { get; set; }
		/// Modellnummer
		[DataMember]
		public string ModellNr { get; set; }
		/// Skapades datum
		[DataMember]
		public DateTime? SkapadDatum { get; set; }
		/// Skapades av
		[DataMember]
		public string SkapadAv { get; set; }
		/// Senast ändrades datum
		[DataMember]
		public DateTime? AndradDatum { get; set; }
		/// Senast ändrades av
		[DataMember]
		public string AndradAv { get; set; }
		/// ETag för denna post, dvs last updated datum
		[DataMember]
		public string ETag { get; set; }

		/// Giltigt från, fom
		[DataMember]
		public DateTime Fom { get; set; }
		/// Giltigt till, tom
		[DataMember]
		public DateTime Tom { get; set; }
		/// Id i Miroto på utrymmesobjektet som utrustningen är ansluten till
		[DataMember]
		public long? Utrymme { get; set; }
		/// Guid för denna utrustning
		[DataMember]
		public string Guid { get; set; }
	}
}
