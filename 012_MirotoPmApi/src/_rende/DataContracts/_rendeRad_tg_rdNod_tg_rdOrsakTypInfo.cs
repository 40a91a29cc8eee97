/*
 * A cause type given by an optional int id and two text labels; every member may be null.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeRadÅtgärdNodÅtgärdOrsakTypInfo
    {
        [DataMember]
        public int? NodÅtgärdOrsakTypId { get; set; }

        [DataMember]
        public string Beteckning { get; set; }

        [DataMember]
        public string Kortbeteckning { get; set; }
    }
}
