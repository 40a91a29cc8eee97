/*
 * Describes a row by free-text notes, an optional classification given as id, system name and
 * label, and a nested description type.
 */
namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.propertyvendor.example/x1/pm/fastighet/ws/1")]
    public class ÄrendeRadBeskrivningInfo
    {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Notering { get; set; }
        
        /// <summary>
        /// This is nullable and sits beside its system name and label; this class does not keep the
        /// three in agreement.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? ÄrendeKlassificeringTypId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ÄrendeKlassificeringSystemName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ÄrendeKlassificeringBeteckning { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Miroto.Pm.Api.Ärende.DataContracts.ÄrendeRadFelBeskrivningTypInfo FelBeskrivningTyp { get; set; }
    }
}
