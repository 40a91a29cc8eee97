/*
 * Request that fetches the session customer's addresses with GET /session/kund/adresser/; a typed
 * ServiceStack client gets back a SessionAdressInfo array.
 */
using Miroto.Pm.PortalApi.Client.Interfaces.Types;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Client.Interfaces
{
    #region SessionAdresserGet
    /// <summary>
    /// Hämta adresser
    /// </summary>
    [Api("Hämta adresser")]
    [Route("/session/kund/adresser/", "GET, OPTIONS")]
    public class SessionAdresserGet : FörfråganMedSession, IReturn<SessionAdressInfo[]>, IReturn
    {
        public SessionAdresserGet() : base() { }
    }
    #endregion
}
