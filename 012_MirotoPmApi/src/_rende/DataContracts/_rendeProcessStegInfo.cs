/*
 * A process step instance. It holds its id, the definition step it follows, its events, its
 * creator and a node status type.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.NodStruktur.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = global::Miroto.Pm.WcfContracts.Fastighet.WebService.Namespace)]
    public class ÄrendeProcessStegInfo
    {
        [DataMember]
        public long ProcessStegId { get; set; }

        [DataMember]
        public ÄrendeProcessDefinitionStegInfo ProcessDefinitionSteg { get; set; }

        /// <summary>
        /// This is an array that may arrive null or empty, so readers check it before iterating.
        /// </summary>
        [DataMember]
        public ÄrendeProcessStegHändelseInfo[] Händelser { get; set; }

        /// <summary>
        /// The creator login id is nullable and is sent beside its display name.
        /// </summary>
        [DataMember]
        public int? SkapadAvLoginId { get; set; }

        [DataMember]
        public string SkapadAvLoginVisningsnamn { get; set; }

        [DataMember]
        public NodStatusTypInfo NodStatusTyp { get; set; }
    }
}
