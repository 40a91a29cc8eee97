/*
 * Two session POST requests for the customer, each returning a Felmeddelande: one sets the
 * customer's language, the other marks a message as read.
 */
using ServiceStack;
using Miroto.Pm.PortalApi.Client.Interfaces.Types;

namespace Miroto.Pm.PortalApi.Client.Interfaces
{
    #region SessionKundSattSprakPost
    /// <summary>
    /// Sätt språk på kund
    /// </summary>
    [Api("Sätt språk på kund")]
    [Route("/session/kund/sattSprak/", "POST, OPTIONS")]
    public class SessionKundSattSprakPost : FörfråganMedSession, IReturn<Felmeddelande>, IReturn
    {
        /// <summary>
        /// Goes in the POST body because the route template has no placeholder for it; as a short
        /// it holds -32768 to 32767.
        /// </summary>
        public short SprakId { get; set; }
        public SessionKundSattSprakPost() : base() { }
    }
    #endregion

    #region SessionKundMarkeraMeddelandeLastPost
    /// <summary>
    /// Markera meddelande som läst
    /// </summary>
    [Api("Sätt språk på kund")]
    [Route("/session/kund/markeraMeddelandeLast/", "POST, OPTIONS")]
    public class SessionKundMarkeraMeddelandeLastPost : FörfråganMedSession, IReturn<Felmeddelande>, IReturn
    {
        /// <summary>
        /// The property name, spelled as shown, is the field name that clients must send.
        /// </summary>
        public long MedddelandeId { get; set; }
        public SessionKundMarkeraMeddelandeLastPost() : base() { }
    }
    #endregion
}
