/*
 * Single nullable flag for a row, so the row can say yes, no, or leave it unset (nil).
 */
namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.propertyvendor.example/x1/pm/fastighet/ws/1")]
    public class ÄrendeRadFaktureringInfo
    {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> SkaFaktureras { get; set; }
    }
}
