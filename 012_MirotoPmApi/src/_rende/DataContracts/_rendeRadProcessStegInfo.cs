/*
 * Data contract for one process step: its long id, the ÄrendeRadProcessDefinitionStegInfo it
 * points to, an array of events, the creating login and a NodStatusTypInfo.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;
using Miroto.Pm.Api.NodStruktur.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract (Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeRadProcessStegInfo
    {
        [DataMember]
        public long ProcessStegId { get; set; }
        [DataMember]
        public ÄrendeRadProcessDefinitionStegInfo ProcessDefinitionSteg { get; set; }
        [DataMember]
        public ÄrendeRadProcessStegHändelseInfo[] Händelser { get; set; }
        /// <summary>
        /// Nullable, so a step can lack a creating login id while still carrying
        /// SkapadAvLoginVisningsnamn.
        /// </summary>
        [DataMember]
        public int? SkapadAvLoginId { get; set; }
        [DataMember]
        public string SkapadAvLoginVisningsnamn { get; set; }
        [DataMember]
        public NodStatusTypInfo NodStatusTyp { get; set; }
    }
}
