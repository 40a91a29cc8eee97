/*
 * Defines the node summary contract and its identification block. The block's ToString joins the
 * number and designation parts, and NodInfo.ToString puts the type designation in front of it, so
 * together they build a display label.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.propertysoft.example/x1/pm/fastighet/ws/1")]
    public class NodInfoIdentifikation
    {
        [DataMember]
        public string Nummer { get; set; }

        [DataMember]
        public string Beteckning { get; set; }

        [DataMember]
        public string Underbeteckning { get; set; }

        [DataMember]
        public string Sökväg { get; set; }

        [DataMember]
        public string Visningstext { get; set; }

        [DataMember]
        public string IdentifikationsKod { get; set; }

        public override string ToString()
        {
            // Each non-null part gets one leading space and null parts add nothing, so Nummer
            // "12", Beteckning null and Underbeteckning "A" give " 12 A". With every part null the
            // concatenation yields an empty string, not null.
            return
                (Nummer == null ? null : " " + Nummer) +
                    (Beteckning == null ? null : " " + Beteckning) +
                    (Underbeteckning == null ? null : " " + Underbeteckning);
        }
    }

    [DataContract(Namespace = "http://schemas.propertysoft.example/x1/pm/fastighet/ws/1")]
    public class NodInfo
    {
        [DataMember]
        public long NodId { get; set; }

        [DataMember]
        public string NodGuid { get; set; }

        /// <summary>
        /// Nullable, so a node can be serialized without any parent id, unlike the non-nullable
        /// NodId above.
        /// </summary>
        [DataMember]
        public long? FörälderNodId { get; set; }

        [DataMember]
        public NodTypInfo Typ { get; set; }

        [DataMember]
        public NodKlassInfo Klass { get; set; }

        [DataMember]
        public NodInfoStatus Status { get; set; }

        [DataMember]
        public NodInfoIdentifikation Identifikation { get; set; }

        [DataMember]
        public NodInfoMängd Mängd { get; set; }

        [DataMember]
        public int EntitetTypId { get; set; }

        [DataMember]
        public string EntitetTypSystemName { get; set; }

        [DataMember]
        public string EntitetTypBeteckning { get; set; }

        [DataMember]
        public string IkonText { get; set; }

        public override string ToString()
        {
            // With Typ.Beteckning "Hus" and an identification of " 12", the result is "Hus  12",
            // with two spaces, because the block adds its own leading space. A null Typ or a null
            // Identifikation each contribute nothing.
            return
                (Typ == null ? null : Typ.Beteckning + " ") +
                    Identifikation? .ToString();
        }
    }
}
