/*
 * Holds three boolean flags that default to false, plus a Felmeddelande in Fel.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class Kontostatus
    {
        public bool Kundkonto { get; set; }

        public bool Marknadskonto { get; set; }

        public bool MarknadskontoAktivt { get; set; }

        public Felmeddelande Fel { get; set; }
    }
}
