/*
 * Request for the list of contact detail types, sent as GET /session/kontaktuppgiftTyper/ with
 * only the inherited session key, API key and client address; it returns a
 * KontaktuppgiftsTypLista.
 */
using Miroto.Pm.PortalApi.Client.Interfaces.Types;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Client.Interfaces
{
    #region SessionHämtaKontaktuppgiftTyper
    /// <summary>
    /// Hämta kontaktuppgifttyper
    /// </summary>
    [Api("Hämta kontaktuppgifttyper")]
    [Route("/session/kontaktuppgiftTyper/", "GET, OPTIONS")]
    public class SessionHämtaKontaktuppgiftTyper : FörfråganMedSession, IReturn<KontaktuppgiftsTypLista>, IReturn
    {
        public SessionHämtaKontaktuppgiftTyper() : base() { }
    }
    #endregion
}
