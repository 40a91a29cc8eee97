/*
 * Describes a node class as offered for a particular use. It carries nullable identifiers, display
 * texts, a quantity unit pair and a row number. Nested node type info is attached, and ToString
 * returns only the designation.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.propertysoft.example/x1/pm/fastighet/ws/1")]
    public class NodKlassFörAnvändningInfo
    {
        [DataMember] public int? NodKlassId { get; set; }

        [DataMember] public string Beteckning { get; set; }

        [DataMember] public string Kortbeteckning { get; set; }

        [DataMember] public string MängdEnhetBeteckning { get; set; }
        [DataMember] public string MängdEnhetEtikett { get; set; }
        [DataMember] public string Kod { get; set; }

        [DataMember] public int? NodLänkTypId { get; set; }

        [DataMember] public int? NodKlassGruppId { get; set; }

        [DataMember] public string NodKlassGruppKod { get; set; }

        /// <summary>
        /// Non-nullable long, so it is always written and reads as 0 when the sender omits it.
        /// </summary>
        [DataMember] public long RadNummer { get; set; }

        [DataMember] public NodTypEnkelInfo NodTyp { get; set; }

        public override string ToString()
        {
            // Returns Beteckning as is, which is null when no designation was set.
            return Beteckning;
        }
    }
}
