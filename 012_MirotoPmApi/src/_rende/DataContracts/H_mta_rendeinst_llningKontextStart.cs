/*
 * WCF argument wrapping the start node for an ärende settings context; Nod may be null and is then
 * sent as nil.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = global::Miroto.Pm.WcfContracts.Fastighet.WebService.Namespace)]
    public class HämtaÄrendeinställningKontextStart
    {
        [DataMember]
        public HämtaÄrendeinställningKontextStartNod Nod { get; set; }

    }
}
