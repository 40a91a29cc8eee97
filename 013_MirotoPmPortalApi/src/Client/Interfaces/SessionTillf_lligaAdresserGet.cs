/*
 * Fetches the session customer's temporary addresses and returns an array of
 * SessionTillfälligAdress.
 */
using Miroto.Pm.PortalApi.Client.Interfaces.Types;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Client.Interfaces
{
    #region SessionTillfälligaAdresserGet
    /// <summary>
    /// Hämta tillfälliga aderesser
    /// </summary>
    [Api("Hämta tillfälliga aderesser")]
    [Route("/session/kund/tillfalligaAdresser/", "GET, OPTIONS")]
    public class SessionTillfälligaAdresserGet : FörfråganMedSession, IReturn<SessionTillfälligAdress[]>, IReturn
    {
        /// <summary>
        /// Visa avslutade rader
        /// </summary>
        public bool VisaAvslutade { get; set; }
        /// <summary>
        /// VisaAvslutade has no route placeholder, so on GET it goes in the query string and is
        /// false when omitted.
        /// </summary>
        public SessionTillfälligaAdresserGet() : base() { }
    }
    #endregion
}
