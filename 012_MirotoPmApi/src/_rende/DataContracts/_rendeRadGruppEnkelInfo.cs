/*
 * Info contract for a row group: ÄrendeRadGruppId plus an optional KällaNodKlassId and its
 * KällaNodKlassBeteckning, all always serialized.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeRadGruppInfo
    {
        [DataMember] public int ÄrendeRadGruppId { get; set; }
        [DataMember] public int? KällaNodKlassId { get; set; }
        [DataMember] public string KällaNodKlassBeteckning { get; set; }
    }
}
