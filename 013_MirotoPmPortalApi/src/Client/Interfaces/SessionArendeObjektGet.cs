using ServiceStack;
using Miroto.Pm.PortalApi.Client.Interfaces.Types;

namespace Miroto.Pm.PortalApi.Client.Interfaces
{
    #region SessionArendeObjektGet
    /// <summary>
    /// Hämta en ärendelista för objekt
    /// </summary>
    [Api("Hämta en ärendelista för objekt")]
    [Route("/session/arendeobjekt/{ObjektNodId}", "GET, OPTIONS")]
    public class SessionArendeObjektGet : FörfråganMedSession, IReturn<Ärende[]>, IReturn
    {
        /// <summary>
        /// Id på objektet
        /// </summary>
        public long ObjektNodId { get; set; }

        /// <summary>
        /// ObjektNodId is a node id and comes from the route; the reply is an array of cases that
        /// may be empty.
        /// </summary>
        public SessionArendeObjektGet() : base() { }
    }
    #endregion
}
