/*
 * One priority type with Beteckning, Kortbeteckning, an optional Borttagen date and an integer
 * Ordning. Its id is nullable, so an entry may travel without one.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class NodÅtgärdPrioritetTypInfo
    {
        [DataMember]
        public int? NodÅtgärdPrioritetTypId { get; set; }
        [DataMember]
        public DateTime? Borttagen { get; set; }
        [DataMember]
        public string Beteckning { get; set; }
        [DataMember]
        public string Kortbeteckning { get; set; }
        /// <summary>
        /// Ordning is not nullable, so an unset Ordning is sent as 0.
        /// </summary>
        [DataMember]
        public int Ordning { get; set; }
    }
}
