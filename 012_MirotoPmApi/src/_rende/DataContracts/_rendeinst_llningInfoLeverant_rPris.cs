/*
 * Serializable price row for one aktör and Åtgärd over a Fom-to-Tom period, with an optional Pris
 * and an InkluderaMoms flag. Fom and Tom are non-nullable, so an unset bound is sent as
 * DateTime.MinValue. Nothing in this type checks that Fom comes before Tom.
 */
namespace Miroto.Pm.Api.Ärende.DataContracts
{
    using System;
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeinställningInfoLeverantörPris
    {
        [DataMember]
        public long? AktörId { get; set; }

        [DataMember]
        public string Aktörsnamn { get; set; }

        [DataMember]
        public DateTime Fom { get; set; }

        [DataMember]
        public DateTime Tom { get; set; }

        [DataMember]
        public string Åtgärd { get; set; }

        [DataMember]
        public decimal? Pris { get; set; }

        [DataMember]
        public bool InkluderaMoms { get; set; }

        [DataMember]
        public string Notering { get; set; }
    }
}
