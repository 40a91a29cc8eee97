/*
 * Serializable pair of a Namn string and a long Id. Both members are always written, so an unset
 * Id goes out as 0.
 */
namespace Miroto.Pm.Api.Ärende.DataContracts
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ExternGarantiAnsvarigInfo
    {
        [DataMember]
        public string Namn { get; set; }

        [DataMember]
        public long Id { get; set; }
    }
}
