/*
 * Read model for an invoice tied to a service order case: supplier and organisation identity,
 * external invoice number, optional amount and payment date, and a status given both as a short id
 * and as three display texts.
 */
using System;

namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class FakturaServiceorder
    {
        public DateTime? Borttagen { get; set; }
        /// <summary>
        /// Skapad is non-nullable, unlike the other dates, so a missing value becomes
        /// DateTime.MinValue.
        /// </summary>
        public DateTime Skapad { get; set; }
        public short ÄrendeFakturaExternStatusTypId { get; set; }
        public string ÄrendeNummer { get; set; }
        public string Organisationsnummer { get; set; }
        public string LeverantörNamn { get; set; }
        public string ExterntFakturanummer { get; set; }
        public decimal? Belopp { get; set; }
        public DateTime? BetaldDatum { get; set; }
        public string StatusTypBeteckning { get; set; }
        public string StatusTypKortbeteckning { get; set; }
        public string StatusTypHjälptext { get; set; }
        public string ÄrendeBeteckning { get; set; }
        public string OrganisationBeteckning { get; set; }
        public string LeverantörNummer { get; set; }
    }
}
