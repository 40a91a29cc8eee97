/*
 * Holds only the process definition id, and serves as the Definition of ÄrendeProcessInfo.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = global::Miroto.Pm.WcfContracts.Fastighet.WebService.Namespace)]
    public class ÄrendeProcessDefinitionInfo
    {
        [DataMember]
        public int ProcessDefinitionId { get; set; }
    }
}
