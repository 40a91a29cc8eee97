/*
 * Request contract pairing a HämtaNodKlassPris flag with a NodKlassId; both members are serialized
 * even when false or 0.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class HämtaÄrendeinställningArgNodKlassPris
    {
        [DataMember]
        public bool HämtaNodKlassPris { get; set; }
        [DataMember]
        public int NodKlassId { get; set; }
    }
}
