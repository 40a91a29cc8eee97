using ServiceStack;
using Miroto.Pm.PortalApi.Client.Interfaces.Types;
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Client.Interfaces
{
    #region SessionSkapaFelanmälan
    /// <summary>
    /// Skapa Felanmälan
    /// </summary>
    [Api("Skapa Felanmälan")]
    [Route("/session/arende/", "POST, OPTIONS")]
    public class SessionSkapaFelanmälan : FörfråganMedSession, IReturn<SkapaFelanmälanResultat>, IReturn
    {
        /// <summary>
        /// Ärendetyp
        /// </summary>
        public string ÄrendeTyp { get; set; }
        /// <summary>
        /// Avser
        /// </summary>
        public string Avser { get; set; }
        /// <summary>
        /// Husdjur
        /// </summary>
        public string Husdjur { get; set; }
        /// <summary>
        /// Ärendekälla
        /// </summary>
        public string ÄrendeKällaSystemnamn { get; set; }
        /// <summary>
        /// Användningstyp
        /// </summary>
        public AnvändningTyp AnvändningTyp { get; set; }
        /// <summary>
        /// Ytterligare kontaktuppgifter som ska skickas med
        /// </summary>
        public SparaÄrendeKontakt SparaÄrendeKontakt { get; set; }
        /// <summary>
        /// Ärenderader som ska skickas med
        /// </summary>
        public List<SparaÄrendeRad> Rader { get; set; }

        /// <summary>
        /// The request is posted to the case root path; the rows and the extra contact stay null
        /// unless the caller sets them, and nothing here requires them.
        /// </summary>
        public SessionSkapaFelanmälan() : base() { }
    }
    #endregion
}
