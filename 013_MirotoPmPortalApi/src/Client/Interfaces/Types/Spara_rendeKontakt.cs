/*
 * Holds six contact strings: Visningsnamn, Förnamn, Efternamn, Telefon, Mobil and Epost;
 * SparaÄrendeRadPartnerPortal nests it as Kontakt.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class SparaÄrendeKontakt
    {
        public string Visningsnamn { get; set; }

        public string Förnamn { get; set; }

        public string Efternamn { get; set; }

        public string Telefon { get; set; }

        public string Mobil { get; set; }

        public string Epost { get; set; }
    }
}
