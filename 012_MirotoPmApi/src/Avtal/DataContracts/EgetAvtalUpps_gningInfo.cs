/*
 * Data contract of three nullable members, so each can be absent; a null flag is distinct from
 * false and a null SigneringId from 0.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class EgetAvtalUppsägningInfo
    {
        [DataMember]
        public bool? TillåtDigitalUppsägning { get; set; }

        [DataMember]
        public long? SigneringId { get; set; }

        [DataMember]
        public bool? HarSvensktPersonummmer { get; set; }
    }
}
