/*
 * Request arguments that name one ÄrendeId, with an optional ÄrendeBesiktningsProtokollId and two
 * flags. The flags default to false and are always serialized, so an unset flag reads back as
 * false.
 */
namespace Miroto.Pm.Api.Ärende.DataContracts
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class HämtaÄrendeBesiktningsProtokollArg
    {
        [DataMember]
        public long ÄrendeId { get; set; }

        [DataMember]
        public int? ÄrendeBesiktningsProtokollId { get; set; }

        [DataMember]
        public bool InterntAnrop { get; set; }

        [DataMember]
        public bool HämtaSigneratProtokoll { get; set; }
    }
}
