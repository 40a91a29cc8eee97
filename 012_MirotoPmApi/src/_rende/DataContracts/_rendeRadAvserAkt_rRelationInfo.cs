/*
 * Describes an actor's relation within a contract by three text labels and a head-actor flag.
 */
namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.propertyvendor.example/x1/pm/fastighet/ws/1")]
    public class ÄrendeRadAvserAktörRelationInfo
    {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Kortbeteckning { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Beteckning { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Referensnamn { get; set; }
        
        /// <summary>
        /// This is a nullable bool, so it has three states: true, false, or null when the relation
        /// does not say.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool? ÄrHuvudAktör { get; set; }
    }
}
