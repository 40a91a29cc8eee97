/*
 * Fetches one notification message by id with GET /session/kund/meddelande/{NotifieringId} and
 * returns a NotifieringMeddelande.
 */
using Miroto.Pm.PortalApi.Client.Interfaces.Types;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Client.Interfaces
{
    #region SessionNotifieringMeddelandeGet
    /// <summary>
    /// Hämta ett meddelande
    /// </summary>
    [Api("Hämta ett meddelande")]
    [Route("/session/kund/meddelande/{NotifieringId}", "GET, OPTIONS")]
    public class SessionNotifieringMeddelandeGet : FörfråganMedSession, IReturn<NotifieringMeddelande>, IReturn
    {
        /// <summary>
        /// Id på notifieringen
        /// </summary>
        public long NotifieringId { get; set; }

        /// <summary>
        /// The route placeholder binds to NotifieringId, so renaming the property breaks the path
        /// binding.
        /// </summary>
        public SessionNotifieringMeddelandeGet() : base() { }
    }
    #endregion
}
