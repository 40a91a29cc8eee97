/*
 * Holds a Värde string, a Validerad flag that defaults to false, and its KontaktuppgiftsTyp.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class SessionKontaktuppgift
    {
        public string Värde { get; set; }

        public bool Validerad { get; set; }

        public KontaktuppgiftsTyp KontaktuppgiftsTyp { get; set; }
    }
}
