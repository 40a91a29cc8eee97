/*
 * Data contract for an action type: an int NodKlassÅtgärdTypId with its Beteckning and SystemName
 * strings.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract (Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeÅtgärdTypInfo
    {
        [DataMember]
        public int NodKlassÅtgärdTypId { get; set; }
        [DataMember]
        public string Beteckning { get; set; }
        [DataMember]
        public string SystemName { get; set; }
    }
}
