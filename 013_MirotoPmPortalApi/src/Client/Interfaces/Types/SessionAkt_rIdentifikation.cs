/*
 * Holds three strings, Namn, Efternamn and Nummer, with no checks or behaviour.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class SessionAktörIdentifikation
    {
        public string Namn { get; set; }

        public string Efternamn { get; set; }

        public string Nummer { get; set; }
    }
}
