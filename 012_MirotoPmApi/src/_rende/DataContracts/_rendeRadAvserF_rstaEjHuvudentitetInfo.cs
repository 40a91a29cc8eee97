/*
 * Info contract for the first node a row concerns that is not a main entity, carrying its NodId
 * and an optional NodKlassGrupp id, label and reference name.
 */
using System.Runtime.Serialization;


namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeRadAvserFörstaEjHuvudentitetInfo
    {
        [DataMember]
        public long NodId { get; set; }
        [DataMember]
        public int? NodKlassGruppId { get; set; }
        [DataMember]
        public string NodKlassGruppBetecking { get; set; }
        [DataMember]
        public string NodKlassGruppReferensnamn { get; set; }
    }
}
