/*
 * Names an event type to run by its reference name, together with a boolean about how a missing
 * event is treated.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = global::Miroto.Pm.WcfContracts.Fastighet.WebService.Namespace)]
    public class SparaÄrendeArgProcessKörHändelse
    {
        [DataMember]
        public string HändelseTypReferensnamn { get; set; }
        [DataMember]
        public bool IgnoreraOmHändelseSaknas { get; set; }
    }
}
