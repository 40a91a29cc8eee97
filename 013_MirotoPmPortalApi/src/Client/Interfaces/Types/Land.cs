/*
 * Holds an int Id and four string forms: Beteckning, ReferensNamn, Kortbeteckning and
 * BeteckningPåKuvert.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class Land
    {
        public int Id { get; set; }

        public string Beteckning { get; set; }

        public string ReferensNamn { get; set; }

        public string Kortbeteckning { get; set; }

        public string BeteckningPåKuvert { get; set; }
    }
}
