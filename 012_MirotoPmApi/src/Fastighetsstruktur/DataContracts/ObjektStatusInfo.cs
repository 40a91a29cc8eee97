/*
 * Declares ObjektStatusInfo, a logic-free contract holding an id, an optional start date, a system
 * name and long and short designations, serialized under the shared namespace.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Fastighetsstruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ObjektStatusInfo
    {
        [DataMember]
        public long Id { get; set; }
        [DataMember]
        public DateTime? Fom { get; set; }
        [DataMember]
        public string SystemName { get; set; }
        [DataMember]
        public string Beteckning { get; set; }
        [DataMember]
        public string Kortbeteckning { get; set; }
    }
}
