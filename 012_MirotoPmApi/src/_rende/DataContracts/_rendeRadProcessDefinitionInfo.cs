/*
 * Data contract holding only an int ProcessDefinitionId; ÄrendeRadProcessInfo exposes it as its
 * Definition.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.NodStruktur.DataContracts;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract (Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeRadProcessDefinitionInfo
    {
        [DataMember]
        public int ProcessDefinitionId { get; set; }
    }
}
