/*
 * Change type for a key, shaped like NyckelTypInfo with a system name and full, short and print
 * designations.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Fastighetsstruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class NyckelÄndringTypInfo
    {
        /// <summary>
        /// Named NyckeltypId with a lower-case t, so its wire name differs from
        /// NyckelTypInfo.NyckelTypId and the two contracts do not map onto each other.
        /// </summary>
        [DataMember]
        public int NyckeltypId { get; set; }

        [DataMember]
        public string SystemName { get; set; }

        [DataMember]
        public string Beteckning { get; set; }

        [DataMember]
        public string Kortbeteckning { get; set; }

        [DataMember]
        public string UtskriftBeteckning { get; set; }
    }
}
