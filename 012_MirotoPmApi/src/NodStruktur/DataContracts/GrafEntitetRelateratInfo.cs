/*
 * Describes one entry in a GrafEntitetInfo's Relaterat list. It repeats the parent's path, number
 * and designation members and adds DataTyp, TypBeteckning and KlassBeteckning.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class GrafEntitetRelateratInfo
    {
        [DataMember]
        public string Sökväg { get; set; }
        [DataMember]
        public string DataTyp { get; set; }
        [DataMember]
        public string TypBeteckning { get; set; }
        [DataMember]
        public string KlassBeteckning { get; set; }
        [DataMember]
        public string Nummer { get; set; }
        [DataMember]
        public string Beteckning { get; set; }
        [DataMember]
        public string Underbeteckning { get; set; }
        /// <summary>
        /// Nullable like the parent's flag, so an entry can leave it unset. FinnsAktivaÄrenden is a
        /// plain bool and reads false when unset.
        /// </summary>
        [DataMember]
        public bool? Huvudentitet { get; set; }
        [DataMember]
        public bool FinnsAktivaÄrenden { get; set; }
    }
}
