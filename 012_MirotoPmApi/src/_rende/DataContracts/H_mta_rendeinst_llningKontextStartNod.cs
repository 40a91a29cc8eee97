/*
 * WCF data contract holding only the id of the node that HämtaÄrendeinställningKontextStart
 * carries as Nod.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = global::Miroto.Pm.WcfContracts.Fastighet.WebService.Namespace)]
    public class HämtaÄrendeinställningKontextStartNod
    {
        [DataMember]
        public long NodId { get; set; }
    }
}
