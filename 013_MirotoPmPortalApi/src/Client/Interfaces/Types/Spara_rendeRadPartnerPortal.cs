/*
 * Holds an int ÄrendeRadId, a nested SparaÄrendeKontakt, a Notering and a HändelseReferensnamn
 * string.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class SparaÄrendeRadPartnerPortal
    {
        public int ÄrendeRadId { get; set; }

        public SparaÄrendeKontakt Kontakt { get; set; }

        public string Notering { get; set; }

        public string HändelseReferensnamn { get; set; }
    }
}
