namespace Miroto.Pm.Api.Ärende.DataContracts
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Dataobjekt för ingående faktura kopplad till ärenderad.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeRadFakturaIngåendeInfo
    {
        /// <summary>
        /// Hämtar eller sätter referensens id.
        /// </summary>
        [DataMember]
        public int ÄrendeRadFakturaIngåendeReferensId { get; set; }

        /// <summary>
        /// Hämtar eller sätter när referensen togs bort.
        /// </summary>
        [DataMember]
        public DateTime? Borttagen { get; set; }

        /// <summary>
        /// Hämtar eller sätter fakturans nummer.
        /// </summary>
        [DataMember]
        public string Nummer { get; set; }

        /// <summary>
        /// Hämtar eller sätter den ingående fakturans guid.
        /// </summary>
        [DataMember]
        public string ReferensFakturaIngåendeGuid { get; set; }

        /// <summary>
        /// Hämtar eller sätter id för aktören som fakturan skickas till.
        /// </summary>
        [DataMember]
        public long? SkickaTillAktörId { get; set; }

        /// <summary>
        /// Hämtar eller sätter aktörens namn.
        /// </summary>
        [DataMember]
        public string Aktörsnamn { get; set; }

        /// <summary>
        /// Hämtar eller sätter adressen.
        /// </summary>
        [DataMember]
        public string Adress { get; set; }

        /// <summary>
        /// Hämtar eller sätter faktureringstexten.
        /// </summary>
        [DataMember]
        public string FaktureringText { get; set; }

        /// <summary>
        /// Hämtar eller sätter ärenderadens id.
        /// </summary>
        [DataMember]
        public int ÄrendeRadId { get; set; }
    }
}
