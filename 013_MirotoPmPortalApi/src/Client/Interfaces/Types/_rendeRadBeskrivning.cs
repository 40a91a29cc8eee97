/*
 * Holds a Notering plus an ÄrendeKlassificering given as a nullable int id, a SystemName and a
 * Beteckning.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class ÄrendeRadBeskrivning
    {
        public string Notering { get; set; }

        public int? ÄrendeKlassificeringTypId { get; set; }

        public string ÄrendeKlassificeringSystemName { get; set; }

        public string ÄrendeKlassificeringBeteckning { get; set; }
    }
}
