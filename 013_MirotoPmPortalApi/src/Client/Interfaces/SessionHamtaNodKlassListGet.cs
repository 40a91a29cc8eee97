using ServiceStack;
using Miroto.Pm.PortalApi.Client.Interfaces.Types;

namespace Miroto.Pm.PortalApi.Client.Interfaces
{
    #region SessionHämtaNodKlassListaGet
    /// <summary>
    /// Hämta NodKlassInfoLista
    /// </summary>
    [Api("Hämta NodKlassInfoLista")]
    [Route("/session/{NodKlassGruppSystemName}", "GET, OPTIONS")]
    public class SessionHämtaNodKlassListaGet : FörfråganMedSession, IReturn<NodKlass[]>, IReturn
    {
        /// <summary>
        /// Hämta NodKlasser för angiven Enhetstyp
        /// </summary>
        public string NodKlassGruppSystemName { get; set; }

        /// <summary>
        /// Hämta NodKlasser för angiven Användningstyp
        /// </summary>
        public string NodKlassAnvändningTypSystemName { get; set; }
        
        /// <summary>
        /// Only the group name is part of the route; the usage type name goes in the query string
        /// and may be left null.
        /// </summary>
        public SessionHämtaNodKlassListaGet() : base() { }
    }
    #endregion
}
