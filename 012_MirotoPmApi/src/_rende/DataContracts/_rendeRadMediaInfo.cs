/*
 * Data contract for a media item with its metadata and, optionally, its raw bytes and MIME type.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeRadMediaInfo
    {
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
        /// Non-nullable, so an omitted MediaId deserializes as 0.
        /// </summary>
        [DataMember]
        public int MediaId { get; set; }
        [DataMember]
        public int? ÄrendeRadId { get; set; }
        [DataMember]
        public long? ÄrendeId { get; set; }
        /// <summary>
        /// DataContractSerializer writes a byte[] inline as base64, so 3 raw bytes become 4
        /// characters and large media inflates the message. A null array is written as a nil
        /// element.
        /// </summary>
        [DataMember]
        public byte[] MediaByte { get; set; }
        [DataMember]
        public string MediaMimeType { get; set; }
        [DataMember]
        public string InternUrl { get; set; }
        [DataMember]
        public bool FårÄndras { get; set; }
    }
}
