/*
 * Save argument for a row's signing state: a short Status and a KräverUndertecknande flag, each
 * omitted when 0 or false.
 */
using System.Runtime.Serialization;


namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class SparaÄrendeRadArgSignerad
    {
        [DataMember(EmitDefaultValue = false)] public short Status { get; set; }
        [DataMember(EmitDefaultValue = false)] public bool KräverUndertecknande { get; set; }
    }
}
