/*
 * Serializable record of one besiktningsprotokoll for an Ärende. It holds creation and removal
 * dates, creator names, a note, an InternUrl and the document bytes themselves.
 * BesiktningsProtokollByte is written as base64 text, so a protocol adds about a third more than
 * its raw size to the message.
 */
namespace Miroto.Pm.Api.Ärende.DataContracts
{
    using System;
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeBesiktningsProtokollInfo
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

        [DataMember]
        public int ÄrendeBesiktningsProtokollId { get; set; }

        [DataMember]
        public byte[] BesiktningsProtokollByte { get; set; }

        [DataMember]
        public string InternUrl { get; set; }

        [DataMember]
        public long ÄrendeId { get; set; }

        [DataMember]
        public int ÄrendeKlassId { get; set; }
    }
}
