using ServiceStack;
using Miroto.Pm.PortalApi.Client.Interfaces.Types;

namespace Miroto.Pm.PortalApi.Client.Interfaces
{
    #region SessionArendeRadGet
    /// <summary>
    /// Hämta en ärenderad
    /// </summary>
    [Api("Hämta en ärenderad")]
    [Route("/session/arenderad/{ArendeRadId}", "GET, OPTIONS")]
    public class SessionArendeRadGet : FörfråganMedSession, IReturn<ÄrendeRadPartnerPortal>, IReturn
    {
        /// <summary>
        /// Id på ärendeRaden som ska hämtas
        /// </summary>
        public long ArendeRadId { get; set; }

        /// <summary>
        /// The parameterless constructor lets ServiceStack fill ArendeRadId from the route segment
        /// when it binds the request.
        /// </summary>
        public SessionArendeRadGet() : base() { }
    }
    #endregion
}
