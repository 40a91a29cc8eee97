/*
 * One key, with its int id, a part-number string and its most recent change as a nested object
 * that may be null.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Fastighetsstruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class NyckelInfo
    {
        [DataMember]
        public int NyckelId { get; set; }

        [DataMember]
        public string Delnummer { get; set; }

        [DataMember]
        public NyckelSenasteÄndringInfo SenasteÄndring { get; set; }
    }
}
