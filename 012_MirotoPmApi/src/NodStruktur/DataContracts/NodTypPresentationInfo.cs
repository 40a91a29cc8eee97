/*
 * Presentation settings for a node type: its Typnamn, boolean KanHa and KanVara flags, and
 * EtikettFör label strings for number, designation, sub-designation, class and identification
 * code. Each flag is a separate member, and the contract links none of them to another.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class NodTypPresentationInfo
    {
        /// <summary>
        /// All flags are plain bools, so a flag that was never set is sent as false.
        /// </summary>
        [DataMember]
        public string Typnamn { get; set; }
        [DataMember]
        public bool KanHaNummer { get; set; }
        [DataMember]
        public bool KanHaBeteckning { get; set; }
        [DataMember]
        public bool KanHaUnderbeteckning { get; set; }
        [DataMember]
        public bool KanHaMängd { get; set; }
        [DataMember]
        public bool KanHaFom { get; set; }
        [DataMember]
        public bool KanHaTom { get; set; }
        [DataMember]
        public bool KanHaNodKlass { get; set; }
        [DataMember]
        public bool KanHaNodKlassTidsstyrd { get; set; }
        [DataMember]
        public bool KanVaraUtkast { get; set; }
        [DataMember]
        public bool KanHaBeskrivning { get; set; }
        [DataMember]
        public bool KanHaEnkelAdress { get; set; }
        /// <summary>
        /// Label strings may be null, and this contract supplies no fallback text.
        /// </summary>
        [DataMember]
        public string EtikettFörBeteckning { get; set; }
        [DataMember]
        public string EtikettFörUnderbeteckning { get; set; }
        [DataMember]
        public string EtikettFörNummer { get; set; }
        [DataMember]
        public string EtikettFörKlass { get; set; }
        /// <summary>
        /// This nullable class id is the only numeric member here, and null means no area class is
        /// given.
        /// </summary>
        [DataMember]
        public int? MängdFrånNodAreaKlassId { get; set; }
        /// <summary>
        /// StandardUtkast sits next to KanVaraUtkast, but nothing here stops it being true while
        /// KanVaraUtkast is false.
        /// </summary>
        [DataMember]
        public bool StandardUtkast { get; set; }
        [DataMember]
        public bool KanHaIdentifikationskod { get; set; }
        [DataMember]
        public string EtikettFörIdentifikationskod { get; set; }
        [DataMember]
        public bool KanHaGatuadress { get; set; }
        [DataMember]
        public bool KanHaAktör { get; set; }
        [DataMember]
        public bool KanHaBolag { get; set; }
        [DataMember]
        public bool BeteckningFöljerAdress { get; set; }
        /// <summary>
        /// KrävBeteckning and KanHaBeteckning are independent flags that the contract does not tie
        /// together.
        /// </summary>
        [DataMember]
        public bool KrävBeteckning { get; set; }
    }
}
