/*
 * Pairs a node id with the array of navigation groups returned for that node, for transport.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.propertysoft.example/x1/pm/fastighet/ws/1")]
    public class NodNavigeringGruppNodEnkelFörNodInfo
    {
        [DataMember]
        public long NodId { get; set; }

        /// <summary>
        /// May be null or empty, and the contract does not distinguish the two.
        /// </summary>
        [DataMember]
        public NodNavigeringGruppNodEnkelInfo[] Grupper { get; set; }
    }

}
