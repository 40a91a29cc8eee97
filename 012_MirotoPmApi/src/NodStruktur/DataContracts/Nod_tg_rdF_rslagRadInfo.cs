/*
 * One row of a proposal: the node action, the action type, the price model given as a full control
 * setting, the node classes it applies to and a path text.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
    public class NodÅtgärdFörslagRadInfo
    {
        [DataMember]
        public int NodÅtgärdFörslagRadId { get; set; }
        [DataMember]
        public NodÅtgärdInfo NodÅtgärd { get; set; }
        [DataMember]
        public NodKlassÅtgärdTypInfo Åtgärd { get; set; }
        [DataMember]
        public NodKlassÅtgärdStyrningInfo Prismodell { get; set; }
        /// <summary>
        /// May be null or empty, and its entries carry their own Ordning and row id.
        /// </summary>
        [DataMember]
        public NodÅtgärdFörslagRadAvserNodKlassInfo[] AvserNodKlass { get; set; }
        [DataMember]
        public string AvserSökväg { get; set; }
        [DataMember]
        public string Notering { get; set; }
    }
}
