/*
 * Process on an ärende: its id, its definition and the active step. The active step refers to a
 * definition step through ÄrendeProcessStegInfo.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = global::Miroto.Pm.WcfContracts.Fastighet.WebService.Namespace)]
    public class ÄrendeProcessInfo
    {
        [DataMember]
        public long ProcessId { get; set; }
        [DataMember]
        public ÄrendeProcessDefinitionInfo Definition { get; set; }
        [DataMember]
        public ÄrendeProcessStegInfo AktivtSteg { get; set; }
    }
}
