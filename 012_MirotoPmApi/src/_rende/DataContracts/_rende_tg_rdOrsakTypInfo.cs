namespace Miroto.Pm.Api.Ärende.DataContracts
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Dataobjekt för i samband med modell av ärendetypen <see cref="ÄrendeÅtgärdOrsakTyp"/>.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeÅtgärdOrsakTypInfo
    {
        /// <inheritdoc cref="ÄrendeÅtgärdOrsakTyp.ÅtgärdOrsakTypId"/>
        [DataMember]
        public int NodÅtgärdOrsakTypId { get; set; }

        /// <inheritdoc cref="ÄrendeÅtgärdOrsakTyp.Beteckning"/>
        [DataMember]
        public string Beteckning { get; set; }

        /// <summary>
        /// Hämtar eller sätter kort beteckning av åtgärdsorsakstypen.
        /// </summary>
        [DataMember]
        public string Kortbeteckning { get; set; }

        /// <inheritdoc cref="ÄrendeÅtgärdOrsakTyp.Referensnamn"/>
        [DataMember]
        public string Referensnamn { get; set; }

        /// <summary>
        /// Hämtar eller sätter ärendeklass Id.
        /// </summary>
        [DataMember]
        public int? ÄrendeKlassId { get; set; }

        /// <summary>
        /// Hämtar eller sätter NodKlassBeteckning.
        /// </summary>
        [DataMember]
        public string NodKlassBeteckning { get; set; }

        /// <summary>
        /// Hämtar eller sätter NodKlassSystemName.
        /// </summary>
        [DataMember]
        public string NodKlassSystemName { get; set; }
    }
}
