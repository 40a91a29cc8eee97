/*
 * Holds two strings, Beteckning and KortBeteckning, and has no behaviour.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class ÄrendeRadÅtgärdNodKlassÅtgärdTyp
    {
        public string Beteckning { get; set; }

        public string KortBeteckning { get; set; }
    }
}
