/*
 * Serializable document record holding type and format descriptors, a Definition string, raw
 * content bytes and the content's MIME type, file name and extension.
 */
using System;
using System.Runtime.Serialization;


namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class SigneringDokument
	{
		[DataMember]
		public long SigneringDokumentId { get; set; }

		[DataMember]
		public DateTime? Borttagen { get; set; }

		[DataMember]
		public SigneringDokumentTyp Typ { get; set; }

		[DataMember]
		public SigneringDokumentFormat Format { get; set; }

		[DataMember]
		public string Definition { get; set; }

		/// <summary>
		/// DataContractSerializer writes byte arrays as base64 in XML.
		/// </summary>
		[DataMember]
		public byte[] Innehåll { get; set; }

		[DataMember]
		public string InnehållMimeType { get; set; }

		[DataMember]
		public string InnehållFilnamn { get; set; }

		[DataMember]
		public string InnehållFiländelse { get; set; }
	}
}
