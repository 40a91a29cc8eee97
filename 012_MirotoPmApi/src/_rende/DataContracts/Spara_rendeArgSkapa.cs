/*
 * Carries the optional parent node and access-control source node for creating an ärende, and
 * converts implicitly into the node-structure SparaNodArgSkapa so that both values can be passed
 * on to node creation; unknown incoming members are kept as extension data.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.supplier.example/x1/pm/fastighet/ws/1")]
    public class SparaÄrendeArgSkapa : IExtensibleDataObject
    {
        [DataMember] public long? FörälderNodId { get; set; }
        [DataMember] public long? ÅtkomstkontrollFrånNodId { get; set; }

        public static implicit operator Miroto.Pm.Api.NodStruktur.DataContracts.SparaNodArgSkapa(SparaÄrendeArgSkapa v)
        {
            // A null argument converts to null rather than to a node argument with empty ids.
            if (v == null)
            {
                return null;
            }

            return new NodStruktur.DataContracts.SparaNodArgSkapa
            {
                FörälderNodId = v.FörälderNodId,
                ÅtkomstkontrollFrånNodId = v.ÅtkomstkontrollFrånNodId,
            };
        }

        ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
    }
}
