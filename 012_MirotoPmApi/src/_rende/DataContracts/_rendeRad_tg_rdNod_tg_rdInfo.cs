/*
 * Data contract for a node action with a note, a cost object, four optional timestamps, and
 * optional node and quantity data.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeRadÅtgärdNodÅtgärdInfo
    {
        [DataMember]
        public int NodÅtgärdId { get; set; }

        [DataMember]
        public string Notering { get; set; }

        [DataMember]
        public ÄrendeRadÅtgärdNodÅtgärdEnkelKostnadInfo Kostnad { get; set; }

        [DataMember]
        public DateTime? Accepterad { get; set; }

        [DataMember]
        public DateTime? Planerad { get; set; }

        [DataMember]
        public DateTime? Skapad { get; set; }

        [DataMember]
        public DateTime? Utförd { get; set; }

        [DataMember]
        public long? RabattPrisdelId { get; set; }

        [DataMember]
        public long? NodId { get; set; }

        /// <summary>
        /// The quantity is split into a decimal? value and a free-text unit. Nothing here ties the
        /// unit to the value, so a value without a unit is accepted.
        /// </summary>
        [DataMember]
        public decimal? NodMängdVärde { get; set; }

        [DataMember]
        public string NodMängdEnhet { get; set; }
    }
}
