using ServiceStack;
using Miroto.Pm.PortalApi.Client.Interfaces.Types;

namespace Miroto.Pm.PortalApi.Client.Interfaces
{
    #region SessionArendeKundGet
    /// <summary>
    /// Hämta en ärendelista för kund
    /// </summary>
    [Api("Hämta en ärendelista för kund")]
    [Route("/session/arendekund/{KundNodId}", "GET, OPTIONS")]
    public class SessionArendeKundGet : FörfråganMedSession, IReturn<Ärende[]>, IReturn
    {
        /// <summary>
        /// Id på kunden
        /// </summary>
        public long KundNodId { get; set; }

        /// <summary>
        /// KundNodId is a node id, not a customer number, and comes from the route; the reply is an
        /// array that may be empty.
        /// </summary>
        public SessionArendeKundGet() : base() { }
    }
    #endregion
}
