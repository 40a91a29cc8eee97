/*
 * Basic process status record, used by ProcessDefinitionStegInfo.ProcessStatus. It has a long Id,
 * a SystemName, a Beteckning and an optional Borttagen date.
 */
using System;
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Process.DataContracts
{
    [DataContract(Namespace = Constant.MirotoDataNamespace)]
    public class ProcessStatusGrundInfo
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public DateTime? Borttagen { get; set; }

        [DataMember]
        public string SystemName { get; set; }

        [DataMember]
        public string Beteckning { get; set; }
    }
}
