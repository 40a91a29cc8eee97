/*
 * Request arguments for an Ärende underskrift. ÄrendeId travels as a string here,
 * ÄrendeUnderskriftId is optional, and ImageProperies carries a MediaImageTransformationInfo from
 * the Media contracts.
 */
namespace Miroto.Pm.Api.Ärende.DataContracts
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class HämtaÄrendeUnderskriftArg
    {
        [DataMember]
        public string ÄrendeId { get; set; }

        [DataMember]
        public int? ÄrendeUnderskriftId { get; set; }

        [DataMember]
        public bool InterntAnrop { get; set; }

        [DataMember]
        public Media.DataContracts.MediaImageTransformationInfo ImageProperies { get; set; }
    }
}
