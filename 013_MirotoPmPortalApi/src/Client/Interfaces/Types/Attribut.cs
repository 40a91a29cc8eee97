/*
 * Holds two strings, Beteckning and TypSystemnamn; Bilplats.Utrustning holds an array of these.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class Attribut
    {
        public string Beteckning { get; set; }

        public string TypSystemnamn { get; set; }
    }
}
