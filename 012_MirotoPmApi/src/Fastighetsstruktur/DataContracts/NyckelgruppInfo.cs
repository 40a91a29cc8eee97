/*
 * Key group tying a number and note to one NyckelTypInfo type and an array of NyckelInfo keys, so
 * a single message carries the whole group.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Fastighetsstruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class NyckelgruppInfo
    {
        [DataMember]
        public int NyckelgruppId { get; set; }

        [DataMember]
        public string Nummer { get; set; }

        [DataMember]
        public string Notering { get; set; }

        [DataMember]
        public NyckelTypInfo Typ { get; set; }

        [DataMember]
        public NyckelInfo[] Nycklar { get; set; }
    }
}
