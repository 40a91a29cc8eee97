/*
 * Holds a short Id with Beteckning and Kortbeteckning strings, and has no behaviour.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class Sprak
    {
        public short Id { get; set; }

        public string Beteckning { get; set; }

        public string Kortbeteckning { get; set; }
    }
}
