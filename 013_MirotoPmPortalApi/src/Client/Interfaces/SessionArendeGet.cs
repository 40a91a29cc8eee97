using ServiceStack;
using Miroto.Pm.PortalApi.Client.Interfaces.Types;

namespace Miroto.Pm.PortalApi.Client.Interfaces
{
    #region SessionArendeGet
    /// <summary>
    /// Hämta ett ärende
    /// </summary>
    [Api("Hämta ett ärende")]
    [Route("/session/arende/{ArendeId}", "GET, OPTIONS")]
    public class SessionArendeGet : FörfråganMedSession, IReturn<Ärende>, IReturn
    {
        /// <summary>
        /// Id på ärendet som ska hämtas
        /// </summary>
        public long ArendeId { get; set; }

        /// <summary>
        /// The parameterless constructor lets ServiceStack fill ArendeId from the route segment
        /// when it binds the request.
        /// </summary>
        public SessionArendeGet() : base() { }
    }
    #endregion
}
