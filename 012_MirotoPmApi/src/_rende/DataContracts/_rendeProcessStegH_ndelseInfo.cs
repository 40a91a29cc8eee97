/*
 * One event in a process step, pairing an ÄrendeHändelseTyp with an ÄrendeKnapp.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = global::Miroto.Pm.WcfContracts.Fastighet.WebService.Namespace)]
    public class ÄrendeProcessStegHändelseInfo
    {
        [DataMember]
        public ÄrendeHändelseTyp HändelseTyp { get; set; }
        [DataMember]
        public ÄrendeKnapp Knapp { get; set; }
    }
}
