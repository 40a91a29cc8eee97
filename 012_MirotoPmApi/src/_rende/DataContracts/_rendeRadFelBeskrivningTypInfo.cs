/*
 * Names a fault-description type by a label and an optional id; both may be null.
 */
namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.propertyvendor.example/x1/pm/fastighet/ws/1")]
    public class ÄrendeRadFelBeskrivningTypInfo
    {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Beteckning { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> FelBeskrivningTypId { get; set; }
    }
}
