/*
 * Info contract for a NodKlass price entry: id, Borttagen flag, NodKlassId, optional Inköpspris,
 * Arbetskostnad, Påslag and Totalpris, a Fom date and a note. Each price part is nullable and
 * transmitted independently; the contract does not compute Totalpris from the other parts.
 */
using System;
using System.Runtime.Serialization;


namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeinställningInfoNodKlassPris
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public bool Borttagen { get; set; }
        [DataMember]
        public int NodKlassId { get; set; }
        [DataMember]
        public decimal? Inköpspris { get; set; }
        [DataMember]
        public decimal? Arbetskostnad { get; set; }
        [DataMember]
        public decimal? Påslag { get; set; }
        [DataMember]
        public decimal? Totalpris { get; set; }
        [DataMember]
        public DateTime Fom { get; set; }
        [DataMember]
        public string Notering { get; set; }
    }
}
