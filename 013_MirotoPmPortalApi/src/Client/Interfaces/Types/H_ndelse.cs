/*
 * Holds three strings, Beteckning, Referensnamn and Knappbeteckning, with no behaviour.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class Händelse
    {
        public string Beteckning { get; set; }

        public string Referensnamn { get; set; }

        public string Knappbeteckning { get; set; }
    }
}
