/*
 * Data contract for a priority type: an int id, short and full names, an optional time-to-done
 * value with its TidenhetInfo unit, an external code string and two flags.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract (Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeRadPrioritetTypInfo
    {
        [DataMember]
        public int ÄrendeRadPrioritetTypId { get; set; }
        [DataMember]
        public string Kortbeteckning { get; set; }
        [DataMember]
        public string Beteckning { get; set; }
        /// <summary>
        /// Read together with TidTillKlarEnhet; a value of 3 only has meaning as 3 of that unit,
        /// and null means no value is set.
        /// </summary>
        [DataMember]
        public int? TidTillKlarVärde { get; set; }
        [DataMember]
        public TidenhetInfo TidTillKlarEnhet { get; set; }
        [DataMember]
        public string KopplingKodExterntSystem { get; set; }
        [DataMember]
        public bool MarkeraFärg { get; set; }
        [DataMember]
        public bool Akut { get; set; }
    }

}
