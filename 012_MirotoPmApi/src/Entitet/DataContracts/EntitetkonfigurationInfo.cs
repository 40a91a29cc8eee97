/*
 * Describes an entity configuration: its int id, a name, an optional base configuration id, a
 * short numbering-configuration id and two base designations.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Entitet.DataContracts
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class EntitetkonfigurationInfo
    {
        [DataMember]
        public int EntitetkonfigurationId { get; set; }

        [DataMember]
        public string Beteckning { get; set; }

        /// <summary>
        /// Nullable, so a configuration with no base id serializes as nil rather than 0.
        /// </summary>
        [DataMember]
        public int? BasEntitetkonfigurationId { get; set; }

        [DataMember]
        public short EntitetnumreringKonfigurationId { get; set; }

        [DataMember]
        public string Bas1Beteckning { get; set; }

        [DataMember]
        public string Bas2Beteckning { get; set; }
    }
}
