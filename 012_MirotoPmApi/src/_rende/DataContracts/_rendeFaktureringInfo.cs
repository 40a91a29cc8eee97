/*
 * Groups the recipient type with the outgoing invoices of an Ärende; each member is written even
 * when null.
 */
namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.propertyvendor.example/x1/pm/fastighet/ws/1")]
    public class ÄrendeFaktureringInfo
    {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Miroto.Pm.Api.Ärende.DataContracts.ÄrendeFakturaMottagareTypInfo MottagareTyp { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Miroto.Pm.Api.Ärende.DataContracts.ÄrendeRadFakturaUtgåendeInfo[] FakturaUtgående { get; set; }
    }
}
