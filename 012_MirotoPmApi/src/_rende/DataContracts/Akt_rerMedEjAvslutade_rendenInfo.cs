/*
 * Serializable record that pairs one AktörId and an Epost with an array of ÄrendeIdInfo entries
 * and a ServerPlatsKalender string. All four members are written in the shared contract namespace.
 */
namespace Miroto.Pm.Api.Ärende.DataContracts
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class AktörerMedEjAvslutadeÄrendenInfo
    {
        [DataMember]
        public long AktörId { get; set; }

        [DataMember]
        public string Epost { get; set; }

        [DataMember]
        public ÄrendeIdInfo[] Ärende { get; set; }

        [DataMember]
        public string ServerPlatsKalender { get; set; }
    }
}
