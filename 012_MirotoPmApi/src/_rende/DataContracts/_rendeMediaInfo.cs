/*
 * Metadata for a media item plus its content: an int MediaId, a Guid held as a string, creation
 * and removal times, an external id, a note, creator names, raw bytes with their MIME type and
 * file extension, and an InternUrl.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	[DataContract(Namespace = PinfoAnrop.WsPinfo1Namespace)]
	public partial class ÄrendeMediaInfo
	{
		[DataMember]
		public int MediaId { get; set; }

		[DataMember]
		public string Guid { get; set; }

		[DataMember]
		public DateTime? Borttagen { get; set; }

		[DataMember]
		public DateTime? Skapad { get; set; }

		[DataMember]
		public long? ExterntId { get; set; }

		[DataMember]
		public string Notering { get; set; }

		[DataMember]
		public string SkapadAvAnvändarnamn { get; set; }

		[DataMember]
		public string SkapadAvVisningsnamn { get; set; }

		/// <summary>
		/// No member here sets EmitDefaultValue to false, so when MediaByte is set it is always
		/// sent in full, base64-encoded in XML.
		/// </summary>
		[DataMember]
		public byte[] MediaByte { get; set; }

		[DataMember]
		public string MediaMimeType { get; set; }

		[DataMember]
		public string InternUrl { get; set; }

		[DataMember]
		public string Filändelse { get; set; }
	}
}
