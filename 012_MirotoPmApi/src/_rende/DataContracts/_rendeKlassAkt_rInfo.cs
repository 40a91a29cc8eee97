/*
 * Info contract for an actor setting on an Ärende class: optional ids for itself, its role type
 * and a node lookup, two flags for linking to the Ärende or to the ÄrendeRad, and a count.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeKlassAktörInfo
    {
        [DataMember]
        public int? Id { get; set; }
        [DataMember]
        public int? ÄrendeAktörRollTypId { get; set; }
        [DataMember]
        public int? NodUppslagId { get; set; }
        [DataMember]
        public bool KopplasTillÄrende { get; set; }
        [DataMember]
        public bool KopplasTillÄrendeRad { get; set; }
        /// <summary>
        /// A plain int, so 0 is transmitted rather than omitted.
        /// </summary>
        [DataMember]
        public int VäljAutomatisktAntalAktörerVidNytt { get; set; }
    }
}
