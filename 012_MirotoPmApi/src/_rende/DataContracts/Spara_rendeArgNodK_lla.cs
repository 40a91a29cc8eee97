/*
 * Save argument for a NodKälla entry: an optional SparaÄrendeArgNodKällaId plus ChangeBool and
 * ChangeLong wrappers for Borttagen and FrånNodId, all always serialized.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class SparaÄrendeArgNodKälla
    {
        [DataMember]
        public int? SparaÄrendeArgNodKällaId { get; set; }
        [DataMember]
        public ChangeBool Borttagen { get; set; }
        [DataMember]
        public ChangeLong FrånNodId { get; set; }
    }
}
