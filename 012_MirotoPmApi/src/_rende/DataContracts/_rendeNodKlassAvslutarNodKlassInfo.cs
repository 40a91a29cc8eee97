/*
 * Info contract describing a NodKlass that a case row closes: the class and node ids with their
 * label, Fom to Tom validity, an Utkast flag, an icon resource, the owner node, the replacing
 * class, the first non-main-entity node, and the row id and number.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeNodKlassAvslutarNodKlassInfo : IComparable
    {
        [DataMember]
        public int AvslutarNodKlassId { get; set; }
        [DataMember]
        public string AvslutarNodKlassBeteckning { get; set; }
        [DataMember]
        public long AvslutarNodId { get; set; }
        /// <summary>
        /// Fom and Tom are non-nullable DateTime values, so both are always present in the message.
        /// </summary>
        [DataMember]
        public DateTime Fom { get; set; }
        [DataMember]
        public DateTime Tom { get; set; }
        [DataMember]
        public bool Utkast { get; set; }
        [DataMember]
        public string IkonResursnamn { get; set; }
        [DataMember]
        public long? TillhörNodId { get; set; }
        [DataMember]
        public int? ErsättsAvNodKlassId { get; set; }
        [DataMember]
        public string ErsättsAvNodKlassBeteckning { get; set; }
        /// <summary>
        /// Each of the three FörstaEjHuvudentitet members is nullable on its own, so any of them
        /// can be absent independently.
        /// </summary>
        [DataMember]
        public long? FörstaEjHuvudentitetNodId { get; set; }
        [DataMember]
        public int? FörstaEjHuvudentitetNodKlassId { get; set; }
        [DataMember]
        public string FörstaEjHuvudentitetBeteckning { get; set; }
        [DataMember]
        public int ÄrendeRadId { get; set; }
        /// <summary>
        /// ÄrendeRadNummer is a nullable short and can be null, while ÄrendeRadId is a plain int
        /// that is always written.
        /// </summary>
        [DataMember]
        public short? ÄrendeRadNummer { get; set; }

        public int CompareTo(object obj)
        {
            return 0;
        }

    }
}
