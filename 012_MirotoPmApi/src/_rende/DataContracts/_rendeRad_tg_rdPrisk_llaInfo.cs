/*
 * A price source given by two text fields and an optional int type id; every member may be null.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeRadÅtgärdPriskällaInfo
    {
        [DataMember]
        public string Beteckning { get; set; }

        [DataMember]
        public string Referensnamn { get; set; }

        [DataMember]
        public int? ÄrendeRadUnderhållPrisKällaTypId { get; set; }
    }
}
