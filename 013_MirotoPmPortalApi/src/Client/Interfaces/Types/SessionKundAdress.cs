/*
 * Address with a long AdressId, an optional Fom–Tom span, two street lines, Attention, Namn,
 * CareOf, postal fields, and Land with LandReferensnamn.
 */
using System;

namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class SessionKundAdress
    {
        public long AdressId { get; set; }

        /// <summary>
        /// Both Fom and Tom are nullable, so either end may be absent on its own.
        /// </summary>
        public DateTime? Fom { get; set; }

        public DateTime? Tom { get; set; }

        public string Gatuadress1 { get; set; }

        public string Gatuadress2 { get; set; }

        public string Attention { get; set; }

        public string Namn { get; set; }

        public string CareOf { get; set; }

        public string Postnummer { get; set; }

        public string Postort { get; set; }

        public string Land { get; set; }

        public string LandReferensnamn { get; set; }
    }
}
