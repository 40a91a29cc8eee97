/*
 * Creates a general case with POST /session/allmantarende/; every field travels in the body, and
 * the reply is a SkapaAllmantArendeResultat.
 */
using ServiceStack;
using Miroto.Pm.PortalApi.Client.Interfaces.Types;
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Client.Interfaces
{
    #region SessionSkapaAllmäntÄrende
    /// <summary>
    /// Skapa Allmänt Ärende
    /// </summary>
    [Api("Skapa Allmänt Ärende")]
    [Route("/session/allmantarende/", "POST, OPTIONS")]
    public class SessionSkapaAllmäntÄrende : FörfråganMedSession, IReturn<SkapaAllmantArendeResultat>, IReturn
    {
        /// <summary>
        /// Non-nullable, so it is 0 when the caller leaves it unset.
        /// </summary>
        public long AvtalVersionNodId { get; set; }
        public string ÄrendeTyp { get; set; }
        public string Beskrivning { get; set; }
        public string ÄrendeKällaSystemNamn { get; set; }
        /// <summary>
        /// Stays null unless set, because the constructor creates no list.
        /// </summary>
        public List<Tidpunkt> Tidpunkter { get; set; }
        public SessionSkapaAllmäntÄrende() : base() { }
    }
    #endregion
}
