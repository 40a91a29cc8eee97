/*
 * Extends NodDetaljeradInfo with UthyrningProcessId, AktivUthyrningProcessDelId and
 * MarknadAnnonsId. Each is left out of the message when it is zero because EmitDefaultValue is
 * false.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class UthyrningProcessNodDetaljeradInfo : NodDetaljeradInfo
    {
        [DataMember(EmitDefaultValue = false)]
        public int UthyrningProcessId { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public int AktivUthyrningProcessDelId { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public long MarknadAnnonsId { get; set; }
    }
}
