/*
 * WCF request argument for fetching media of an ärende. ÄrendeId selects the record and MediaId
 * optionally narrows it to one item. The InterntAnrop, ResizeExternal and NoData flags and the
 * ImageProperies transformation settings are sent along with the request.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.Media.DataContracts;
using Miroto.Pm.WcfContracts.Fastighet;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = WebService.Namespace)]
    public class HämtaÄrendeMediaArg
    {
        [DataMember]
        public long ÄrendeId { get; set; }
        [DataMember]
        public int? MediaId { get; set; }
        [DataMember]
        public bool InterntAnrop { get; set; }
        [DataMember]
        public bool ResizeExternal { get; set; }
        [DataMember]
        public bool NoData { get; set; }
        [DataMember]
        public MediaImageTransformationInfo ImageProperies { get; set; }
    }
}
