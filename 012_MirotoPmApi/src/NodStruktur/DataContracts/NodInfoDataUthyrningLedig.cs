/*
 * Flat record dated by PerDatum, with node class, price and several size-type texts. Every member
 * is either nullable or a string, so any of them can be absent.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class NodInfoDataUthyrningLedig
    {
        [DataMember]
        public DateTime? PerDatum { get; set; }
        [DataMember]
        public int? NodKlassId { get; set; }
        [DataMember]
        public string NodKlassBeteckning { get; set; }
        [DataMember]
        public decimal? Pris { get; set; }
        [DataMember]
        public string ObjektStorlekTypBeteckning { get; set; }
        [DataMember]
        public string ObjektStorlekTypKortBeteckning { get; set; }
        [DataMember]
        public string ObjektStorlekTypSystemName { get; set; }
        /// <summary>
        /// Both area values travel as strings, unlike Pris, which is a decimal. They must be parsed
        /// before any arithmetic.
        /// </summary>
        [DataMember]
        public string ObjektStorlekArea { get; set; }
        [DataMember]
        public string ObjektYta { get; set; }
    }
}
