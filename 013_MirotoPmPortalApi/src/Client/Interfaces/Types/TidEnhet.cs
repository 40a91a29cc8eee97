/*
 * Holds Referensnamn, Beteckning and BeteckningPlural strings; ÄrendeRadÅtgärdNodKlassÅtgärd uses
 * it as IntervallEnhet.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class TidEnhet
    {
        public string Referensnamn { get; set; }

        public string Beteckning { get; set; }

        public string BeteckningPlural { get; set; }
    }
}
