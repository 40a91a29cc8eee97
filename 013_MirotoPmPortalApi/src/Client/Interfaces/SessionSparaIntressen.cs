/*
 * Saves an actor's interest in one or more listings with POST
 * /session/marknad/sessionSparaIntressen; the reply is a plain bool.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Client.Interfaces
{
    #region SessionSparaIntressen
    /// <summary>
    /// Spara intressen för aktör
    /// </summary>
    [Api("Spara intressen för aktör")]
    [Route("/session/marknad/sessionSparaIntressen", "POST, OPTIONS")]
    public class SessionSparaIntressen : FörfråganMedSession, IReturn<bool>, IReturn
    {
        /// <summary>
        /// Fully qualified type name; its AktörId and AnnonsIdLista carry the actual payload.
        /// </summary>
        public Miroto.Pm.PortalApi.Client.Interfaces.Types.MarknadAktörIntresse MarknadAktörIntresse { get; set; }

        public SessionSparaIntressen() : base() { }
    }
    #endregion
}
