/*
 * Puts a node's linked nodes under a navigation group, where each link wraps a full
 * NodDetaljeradInfo along with its link attributes.
 */
using System.Runtime.Serialization;


namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class NodNavigeringGruppNodDetaljeradInfo
    {
        [DataMember]
        public int? NodNavigeringGruppId { get; set; }

        [DataMember]
        public string Beteckning { get; set; }

        [DataMember]
        public NodLänkNodDetaljeradInfo[] Länkar { get; set; }

        [DataMember]
        public bool? InnehållerAssociativtLänkadNod { get; set; }
    }

    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class NodLänkNodDetaljeradInfo
    {
        [DataMember]
        public NodDetaljeradInfo Nod { get; set; }


        /// <summary>
        /// With EmitDefaultValue = false on these non-nullable members, an id of 0 or a false flag
        /// is left out of the payload. It reads back as that same default.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public long NodLänkId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public short NodLänkTypId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool NodLänkTypAggregerad { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool Aggregerad { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool HarAggregeringStopp { get; set; }
    }
}
