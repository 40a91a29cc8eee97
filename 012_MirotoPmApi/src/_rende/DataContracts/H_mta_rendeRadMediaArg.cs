/*
 * Row-level counterpart of HämtaÄrendeMediaArg. It is keyed by an int ÄrendeRadId instead of a
 * long ÄrendeId, and it has no NoData member. It carries the same optional MediaId, the same flags
 * and the same image transformation settings.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.Media.DataContracts;
using Miroto.Pm.WcfContracts.Fastighet;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = WebService.Namespace)]
    public class HämtaÄrendeRadMediaArg
    {
        [DataMember]
        public int ÄrendeRadId { get; set; }
        [DataMember]
        public int? MediaId { get; set; }
        [DataMember]
        public bool InterntAnrop { get; set; }
        [DataMember]
        public bool ResizeExternal { get; set; }
        [DataMember]
        public MediaImageTransformationInfo ImageProperies { get; set; }
    }
}
