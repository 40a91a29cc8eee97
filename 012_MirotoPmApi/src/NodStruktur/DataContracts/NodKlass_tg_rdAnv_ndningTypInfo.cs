using System;
using System.Runtime.Serialization;


namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    /// <summary>
    /// Klass för datakontrakt NodKlassÅtgärdAnvändningTyp.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
    // ReSharper disable once InconsistentNaming
    public class NodKlassÅtgärdAnvändningTypInfo
    {
        /// <summary>
        /// Direktåtkomst för NodKlassÅtgärdAnvändningTypId
        /// </summary>
        [DataMember]
        public int NodKlassÅtgärdAnvändningTypId { get; set; }

        /// <summary>
        /// Direktåtkomst för Beteckning
        /// </summary>
        [DataMember]
        public string Beteckning { get; set; }

        /// <summary>
        /// Referensnamn sits beside Beteckning; both are sent as given.
        /// </summary>
        [DataMember]
        public string Referensnamn { get; set; }

        /// <summary>
        /// Direktåtkomst för Borttagen
        /// </summary>
        [DataMember]
        public DateTime? Borttagen { get; set; }
    }
}
