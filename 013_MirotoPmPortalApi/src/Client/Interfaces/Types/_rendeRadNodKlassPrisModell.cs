/*
 * Holds a Beteckning with three nullable decimals, Totalpris, RestVärde and Rabatt; no arithmetic
 * between them happens here.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class ÄrendeRadNodKlassPrisModell
    {
        public string Beteckning { get; set; }

        public decimal? Totalpris { get; set; }

        public decimal? RestVärde { get; set; }

        public decimal? Rabatt { get; set; }
    }
}
