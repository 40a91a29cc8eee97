using System;
using System.Runtime.Serialization;


namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    /// <summary>
    /// Klass för datakontrakt NodKlassÅtgärdDelTyp.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
    // ReSharper disable once InconsistentNaming
    public class NodKlassÅtgärdDelTypInfo
    {
        /// <summary>
        /// Direktåtkomst för NodKlassÅtgärdDelTypId
        /// </summary>
        [DataMember]
        public int NodKlassÅtgärdDelTypId { get; set; }

        /// <summary>
        /// Direktåtkomst för Kod
        /// </summary>
        [DataMember]
        public string Kod { get; set; }

        /// <summary>
        /// Direktåtkomst för Beteckning
        /// </summary>
        [DataMember]
        public string Beteckning { get; set; }

        /// <summary>
        /// Direktåtkomst för Beskrivning
        /// </summary>
        [DataMember]
        public string Beskrivning { get; set; }

        /// <summary>
        /// Direktåtkomst för Borttagen
        /// </summary>
        [DataMember]
        public DateTime? Borttagen { get; set; }

        /// <summary>
        /// Direktåtkomst för Referensnamn
        /// </summary>
        [DataMember]
        public string Referensnamn { get; set; }
    }
}
