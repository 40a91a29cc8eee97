/*
 * Holds four strings, Förnamn, Efternamn, Personnummer and Kundnummer, with no format checks here.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class SessionKundinformation
    {
        public string Förnamn { get; set; }

        public string Efternamn { get; set; }

        public string Personnummer { get; set; }

        public string Kundnummer { get; set; }
    }
}
