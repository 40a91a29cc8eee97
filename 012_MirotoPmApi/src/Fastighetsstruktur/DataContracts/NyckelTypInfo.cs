/*
 * Key type with an int id, a system name and three designations: full, short and print.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Fastighetsstruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class NyckelTypInfo
    {
        [DataMember]
        public int NyckelTypId { get; set; }

        /// <summary>
        /// Spelled SystemName in English while the other members are Swedish; the wire name follows
        /// this spelling.
        /// </summary>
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
