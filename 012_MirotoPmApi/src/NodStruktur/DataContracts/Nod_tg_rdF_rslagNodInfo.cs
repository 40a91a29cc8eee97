/*
 * Links a proposal, by NodÅtgärdFörslagId, to one affected node, given both as a node and as a
 * node object.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
    public class NodÅtgärdFörslagNodInfo
    {
        [DataMember]
        public int NodÅtgärdFörslagNodId { get; set; }
        [DataMember]
        public int NodÅtgärdFörslagId { get; set; }
        [DataMember]
        public NodEnkelInfo Nod { get; set; }
        
        [DataMember]
        public NodObjektEnkelInfo NodObjekt { get; set; }
    }
}
