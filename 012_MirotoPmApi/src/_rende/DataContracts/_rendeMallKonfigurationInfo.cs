/*
 * Serializable view of an ÄrendeMall configuration, with its NodKlass and NodTyp labels attached.
 * It mirrors SparaÄrendeArgÄrendeMallKonfiguration, but here ÄrendeMallId is non-nullable and
 * every member is always written, so false and 0 appear in the output instead of being dropped.
 */
namespace Miroto.Pm.Api.Ärende.DataContracts
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeMallKonfigurationInfo
    {
        [DataMember]
        public long ÄrendeMallId { get; set; }

        [DataMember]
        public int? NodKlassPaketÄrendeId { get; set; }

        [DataMember]
        public bool FöljBefintligNodstruktur { get; set; }

        [DataMember]
        public string NodKlassBeteckning { get; set; }

        [DataMember]
        public string NodKlassReferensnamn { get; set; }

        [DataMember]
        public short? NodTypId { get; set; }

        [DataMember]
        public string NodTypBeteckning { get; set; }

        [DataMember]
        public string NodTypReferensnamn { get; set; }

        [DataMember]
        public int? NodKlassValbarFörälderNodKlassId { get; set; }
    }
}
