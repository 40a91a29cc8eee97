/*
 * Record with an int Id, an optional Fom, Arbetsgivare and contact strings, a nullable
 * MånadsinkomstNetto, and a MarknadInkomstTyp given as id, SystemName and Beteckning.
 */
using System;

namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class SessionMarknadAktörInkomst
    {
        public int Id { get; set; }

        public DateTime? Fom { get; set; }

        public string Arbetsgivare { get; set; }

        public string Kontaktperson { get; set; }

        public string Telefonnummer { get; set; }

        public string Epost { get; set; }

        public decimal? MånadsinkomstNetto { get; set; }

        /// <summary>
        /// Non-nullable, so an unset type id reads as 0.
        /// </summary>
        public int MarknadInkomstTypId { get; set; }

        public string MarknadInkomstTypSystemName { get; set; }

        public string MarknadInkomstTypBeteckning { get; set; }
    }
}
