/*
 * Ends a session. The same request answers both DELETE /session and the POST /loggaUt route marked
 * deprecated, and both return LoggaUt.
 */
using Miroto.Pm.PortalApi.Client.Interfaces.Types;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Client.Interfaces
{
    #region SessionDelete
    /// <summary>
    /// Logga ut
    /// </summary>
    [Api("Logga ut")]
    [Route("/session", "DELETE, OPTIONS")]
    [Route("/loggaUt", "POST, OPTIONS", Summary = "DEPRECATED")]
    public class SessionDelete : FörfråganMedSession, IReturn<LoggaUt>, IReturn
    {
        public SessionDelete() : base() { }
    }
    #endregion
}
