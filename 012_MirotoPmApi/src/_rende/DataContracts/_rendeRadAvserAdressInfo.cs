/*
 * Plain address block of four strings, each written even when null; no format is enforced on
 * Postnummer or Land.
 */
namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.propertyvendor.example/x1/pm/fastighet/ws/1")]
    public class ÄrendeRadAvserAdressInfo
    {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Adress { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Postnummer { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Postort { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Land { get; set; }
    }
}
