/*
 * Request contract with two members, ÄrendeId as a string and the inloggadFårVisaSkyddad flag;
 * both are always serialized, including null and false.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class HämtaÄrendeOrderProtokollArg
    {
        [DataMember]
        public string ÄrendeId { get; set; }
        [DataMember]
        public bool inloggadFårVisaSkyddad { get; set; }
    }
}
