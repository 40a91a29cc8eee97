/*
 * One notification setting for the session actor: function and channel type ids with their labels,
 * plus whether it is active and whether it may be changed.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class SessionAktörNotifieringStyrning
    {
        public int NotiferingFunktionTypId { get; set; }
        public string NotiferingFunktionTypBeteckning { get; set; }
        public short NotiferingKanalTypId { get; set; }
        public string NotiferingKanalTypBeteckning { get; set; }
        public bool Ändringsbar { get; set; }
        public bool Aktiv { get; set; }
    }
}
