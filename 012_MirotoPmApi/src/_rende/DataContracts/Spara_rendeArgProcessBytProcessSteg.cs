/*
 * Target of a step switch: a required step definition id, plus an optional new process definition
 * id that is sent as nil when null.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = global::Miroto.Pm.WcfContracts.Fastighet.WebService.Namespace)]
    public class SparaÄrendeArgProcessBytProcessSteg
    {
        [DataMember]
        public Nullable<int> NyProcessDefinitionId { get; set; }
        [DataMember]
        public int NyttProcessDefinitionStegId { get; set; }
    }
}
