/*
 * Holds a Lyckat flag, which defaults to false, plus Meddelande text; several result types carry
 * it as Fel.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class Felmeddelande
    {
        public bool Lyckat { get; set; }

        public string Meddelande { get; set; }
    }
}
