/*
 * Node status type contract. It carries an id, texts, a colour from Grund.DataContracts, a nested
 * symbol type and a nullable ordering value.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.propertysoft.example/x1/pm/fastighet/ws/1")]
    public class NodStatusTypInfo
    {
        [DataMember]
        public int NodStatusTypId { get; set; }

        [DataMember]
        public string Referensnamn { get; set; }

        [DataMember]
        public string Beteckning { get; set; }

        [DataMember]
        public string Kortbeteckning { get; set; }

        /// <summary>
        /// Qualified as Grund.DataContracts.Färg because this file has no using for that namespace.
        /// </summary>
        [DataMember]
        public Grund.DataContracts.Färg Färg { get; set; }

        [DataMember]
        public NodSymbolTypInfo Symbol { get; set; }

        /// <summary>
        /// Nullable, so a status without this ordering value serializes as nil rather than 0.
        /// </summary>
        [DataMember]
        public int? OrdningSammanslagning { get; set; }
    }
}
