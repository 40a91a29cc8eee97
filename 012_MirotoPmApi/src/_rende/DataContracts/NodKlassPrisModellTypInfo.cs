/*
 * Serializable record tied to one NodKlassÅtgärdId, with an optional NodKlassPrisModellTypId and
 * NodKlassGruppId, three text labels and a Borttagen flag.
 */
namespace Miroto.Pm.Api.Ärende.DataContracts
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class NodKlassPrisModellTypInfo
    {
        /// <summary>
        /// This id is nullable, unlike NodKlassÅtgärdId below, which is always written and goes out
        /// as 0 when unset.
        /// </summary>
        [DataMember]
        public int? NodKlassPrisModellTypId { get; set; }

        [DataMember]
        public int NodKlassÅtgärdId { get; set; }

        [DataMember]
        public int? NodKlassGruppId { get; set; }

        [DataMember]
        public string Beteckning { get; set; }

        [DataMember]
        public string KortBeteckning { get; set; }

        [DataMember]
        public string Referensnamn { get; set; }

        [DataMember]
        public bool Borttagen { get; set; }
    }
}
