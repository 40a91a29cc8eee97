/*
 * Row id and Åtgärdas flag. With EmitDefaultValue false, a 0 id or a false flag is left out and
 * reads back the same.
 */
using Miroto.Pm.WcfContracts.Fastighet;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = WebService.Namespace)]
    public class ÄrendeRadÅtgärdasInfo
    {
        [DataMember(EmitDefaultValue = false)]
        public int ÄrendeRadId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool Åtgärdas { get; set; }
    }
}
