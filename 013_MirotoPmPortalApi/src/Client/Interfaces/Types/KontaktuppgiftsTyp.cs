/*
 * Holds Systemnamn and Standardbeteckning strings; SessionKontaktuppgift and
 * KontaktuppgiftsTypLista both use it.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class KontaktuppgiftsTyp
    {
        public string Systemnamn { get; set; }

        public string Standardbeteckning { get; set; }
    }
}
