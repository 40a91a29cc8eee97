/*
 * Data contract with two strings naming a source type and a nullable EkonomiSerieId, which is
 * serialized as null when unset.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;
using Miroto.Pm.Api.Ärende.ServiceContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract (Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeKällaInfo
    {
        [DataMember]
        public string KällaTypBeteckning { get; set; }
        [DataMember]
        public string KällaTypSystemName { get; set; }
        [DataMember]
        public long? EkonomiSerieId { get; set; }
    }
}
