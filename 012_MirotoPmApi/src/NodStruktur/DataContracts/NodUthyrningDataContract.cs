/*
 * Pairs one node id with the navigation groups for that node, so the groups of several nodes can
 * be returned side by side.
 */
using System.Runtime.Serialization;


namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class NodNavigeringGruppNodDetaljeradFörNodInfo
    {
        [DataMember]
        public long NodId { get; set; }

        [DataMember]
        public NodNavigeringGruppNodDetaljeradInfo[] Grupper { get; set; }
    }
}
