/*
 * Holds a Lyckat flag, Returkod and Returvärde strings, and an Inmatningsfel array that may be
 * null or empty.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class Returmeddelande
    {
        public bool Lyckat { get; set; }

        public string Returkod { get; set; }

        public string Returvärde { get; set; }

        public Inmatningsfel[] Inmatningsfellista { get; set; }
    }
}
