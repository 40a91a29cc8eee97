/*
 * Save argument bundling two process actions: running an event by reference name and switching to
 * another process step. Both parts are reference types, so either may be null.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = global::Miroto.Pm.WcfContracts.Fastighet.WebService.Namespace)]
    public class SparaÄrendeArgProcess
    {
        [DataMember]
        public SparaÄrendeArgProcessKörHändelse KörHändelse { get; set; }
        [DataMember]
        public SparaÄrendeArgProcessBytProcessSteg BytProcessSteg { get; set; }
    }
}
