/*
 * Serializable record of one underskrift for an Ärende, built like the besiktningsprotokoll
 * record: dates, creator names, a note, an InternUrl and the raw UnderskriftByte, which is written
 * as base64. Unlike that record, ÄrendeId is nullable here and there is no ÄrendeKlassId.
 */
namespace Miroto.Pm.Api.Ärende.DataContracts
{
    using System;
    using System.Runtime.Serialization;
    using Grund.DataContracts;

    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeUnderskriftInfo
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
        public int ÄrendeUnderskriftId { get; set; }

        [DataMember]
        public byte[] UnderskriftByte { get; set; }

        [DataMember]
        public string InternUrl { get; set; }

        [DataMember]
        public long? ÄrendeId { get; set; }
    }
}
