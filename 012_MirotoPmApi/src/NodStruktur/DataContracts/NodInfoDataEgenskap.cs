using Miroto.Pm.Api.Aktör.DataContracts;
using System;
using System.Runtime.Serialization;


namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    /// <summary>
    /// Detaljerad information om en speciell egenskap för noden
    /// </summary>
    public class NodInfoDataEgenskap
    {
        /// <summary>
        /// Id på händelsen
        /// </summary>
        [DataMember]
        public int Id { get; set; }
        /// <summary>
        /// Datum för händelsen
        /// </summary>
        [DataMember]
        public DateTime Datum { get; set; }
        /// <summary>
        /// Egenskap händelsens namn
        /// </summary>
        [DataMember]
        public string Beteckning { get; set; }
        /// <summary>
        /// Egenskap händelsens referensnamn
        /// </summary>
        [DataMember]
        public string ReferensNamn { get; set; }
        /// <summary>
        /// Händelsens värde
        /// </summary>
        [DataMember]
        public string Värde { get; set; }
    }
}
