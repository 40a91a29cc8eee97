/*
 * Step of a process definition, with its id, label and system name. The three process flags are
 * separate booleans, so more than one can be true at once; nothing here ties them together.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = global::Miroto.Pm.WcfContracts.Fastighet.WebService.Namespace)]
    public class ÄrendeProcessDefinitionStegInfo
    {
        [DataMember]
        public int ProcessDefinitionStegId { get; set; }
        [DataMember]
        public string Beteckning { get; set; }
        [DataMember]
        public bool ProcessÄrAnnullerad { get; set; }
        [DataMember]
        public bool ProcessÄrBorttagen { get; set; }
        [DataMember]
        public bool ProcessÄrAvslutad { get; set; }
        [DataMember]
        public string ProcessSystemName { get; set; }
    }
}
