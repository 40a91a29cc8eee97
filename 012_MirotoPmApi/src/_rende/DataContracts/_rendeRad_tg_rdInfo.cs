/*
 * Data contract combining three optional timestamps, five nested info objects and one bool. It
 * holds no logic, and any nested member may be null.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeRadÅtgärdInfo
    {
        [DataMember]
        public DateTime? Beställd { get; set; }

        [DataMember]
        public DateTime? Utförd { get; set; }

        [DataMember]
        public DateTime? Avrapporterad { get; set; }

        [DataMember]
        public ÄrendeRadÅtgärdNodÅtgärdOrsakTypInfo Orsak { get; set; }

        [DataMember]
        public ÄrendeRadÅtgärdNodÅtgärdInfo NodÅtgärd { get; set; }

        [DataMember]
        public ÄrendeRadÅtgärdNodKlassÅtgärdInfo NodKlassÅtgärd { get; set; }

        [DataMember]
        public ÄrendeRadÅtgärdNodKlassÅtgärdTypInfo NodKlassÅtgärdTyp { get; set; }

        [DataMember]
        public ÄrendeRadÅtgärdPriskällaInfo Priskälla { get; set; }

        /// <summary>
        /// A plain bool, so it is false whenever the sender omits it.
        /// </summary>
        [DataMember]
        public bool UnderHållUppdaterat { get; set; }
    }
}
