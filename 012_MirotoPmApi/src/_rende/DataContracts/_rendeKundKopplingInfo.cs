/*
 * Connects an Ärende to its customers. It holds a primary customer, an optional contract version
 * and a list of customer entries, each with its own ÄrendeKundId.
 */
namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.propertyvendor.example/x1/pm/fastighet/ws/1")]
    public class ÄrendeKundKopplingInfo
    {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Miroto.Pm.Api.Ärende.DataContracts.ÄrendeAktörInfo PrimärKund { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Miroto.Pm.Api.Ärende.DataContracts.ÄrendeAvtalVersionInfo Avtal { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Miroto.Pm.Api.Ärende.DataContracts.ÄrendeKundKopplingKundInfo[] Kunder { get; set; }

        /// <summary>
        /// This is nullable and is not tied by this class to the Kunder array; whatever fills the
        /// object must keep the two consistent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? PrimärÄrendeKundId { get; set; }
    }
}
