using Miroto.Pm.PortalApi.Client.Interfaces.Types;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Client.Interfaces
{
    #region SessionTaBortKundPost

    /// <summary>
    /// Ta bort alla kundkopplingar för den aktörens kundrelationer
    /// </summary>
    [Api("Ta bort alla kundkopplingar")]
    [Route("/session/taBortKund", "POST, OPTIONS")]
    public class SessionTaBortKundPost : FörfråganMedSession, IReturn<Felmeddelande>, IReturn
    {
        /// <summary>
        /// There is no field to choose a single customer; the action covers every customer link of
        /// the actor behind the session key.
        /// </summary>
        public SessionTaBortKundPost() : base() { }
    }
    #endregion
}
