/*
 * Data contract tying a long ProcessId to its ÄrendeRadProcessDefinitionInfo and to the
 * ÄrendeRadProcessStegInfo step held as AktivtSteg.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeRadProcessInfo
    {
        [DataMember]
        public long ProcessId { get; set; }
        [DataMember]
        public ÄrendeRadProcessDefinitionInfo Definition { get; set; }
        [DataMember]
        public ÄrendeRadProcessStegInfo AktivtSteg { get; set; }

    }
}
