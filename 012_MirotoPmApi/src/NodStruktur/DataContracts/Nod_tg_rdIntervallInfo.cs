/*
 * Defines a serializable data contract for one interval, pairing an id with an optional numeric
 * value and its time unit.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.NodStruktur.DataContracts {
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class NodÅtgärdIntervallInfo {
        [DataMember]
        public int NodÅtgärdIntervallId { get; set; }
        [DataMember]
        public int? IntervallVärde { get; set; }
        [DataMember]
        public TidenhetInfo IntervallEnhet { get; set; }
    }
}
