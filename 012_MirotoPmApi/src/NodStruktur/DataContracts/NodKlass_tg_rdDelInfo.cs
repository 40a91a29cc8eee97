/*
 * Part of a node-class action: its id, an optional removal time and a nested part-type record. A
 * null Borttagen is written as nil, and a set value marks the part as removed.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
    public class NodKlassÅtgärdDelInfo
    {
        [DataMember]
        public int NodKlassÅtgärdDelId { get; set; }
        [DataMember]
        public DateTime? Borttagen { get; set; }
        [DataMember]
        public NodKlassÅtgärdDelTypInfo Typ { get; set; }
    }
}
