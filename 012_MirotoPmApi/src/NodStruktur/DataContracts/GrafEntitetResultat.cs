/*
 * Wraps one GrafEntitetInfo together with the last node id, its class id and the last main node
 * id. Each id is nullable, so any of them can be absent from a result.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class GrafEntitetResultat
    {
        [DataMember]
        public GrafEntitetInfo Entitet { get; set; }
        [DataMember]
        public long? SistaNodId { get; set; }
        [DataMember]
        public int? SistaNodKlassId { get; set; }
        [DataMember]
        public long? SistaHuvudNodId { get; set; }
    }
}
