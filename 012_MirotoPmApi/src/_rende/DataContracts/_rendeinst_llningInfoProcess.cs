/*
 * Result part that lists steps as an array of ÄrendeinställningInfoProcessDefinitionStegInfo,
 * which may be null.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = PinfoAnrop.WsPinfo1Namespace)]
    public partial class ÄrendeinställningInfoProcess
    {
        [DataMember]
        public ÄrendeinställningInfoProcessDefinitionStegInfo[] ProcessDefinitionSteg { get; set; }
    }
}
