using ServiceStack;
using Miroto.Pm.PortalApi.Client.Interfaces.Types;

namespace Miroto.Pm.PortalApi.Client.Interfaces
{
    #region SessionArendeRadPost
    /// <summary>
    /// Spara en ärenderad
    /// </summary>
    [Api("Spara en ärenderad")]
    [Route("/session/arenderad/{ArendeRadId}", "POST, OPTIONS")]
    public class SessionArendeRadPost : FörfråganMedSession, IReturn<Felmeddelande>, IReturn
    {
        /// <summary>
        /// Id på ärendeRaden
        /// </summary>
        public int ArendeRadId { get; set; }
        /// <summary>
        /// Kontaktuppgifter för ärendet
        /// </summary>
        public SparaÄrendeKontakt Kontakt { get; set; }
        /// <summary>
        /// Noteringstext för ärendet
        /// </summary>
        public string Notering { get; set; }
        /// <summary>
        /// Referensnamn för ärendets status
        /// </summary>
        public string HandelseReferensnamn { get; set; }

        /// <summary>
        /// ArendeRadId is an int here but a long in SessionArendeRadGet on the same route path, so
        /// ids above int.MaxValue cannot be sent through this request.
        /// </summary>
        public SessionArendeRadPost() : base() { }
    }
    #endregion

    #region SessionUHErbjudandenPost
    /// <summary>
    /// Spara UH-erbjudandesvar
    /// </summary>
    [Api("Spara UH-erbjudandesvar")]
    [Route("/session/arende/sparaerbjudanden", "POST, OPTIONS")]
    public class SessionUHErbjudandenPost : FörfråganMedSession, IReturn<Felmeddelande>, IReturn
    {
        /// <summary>
        /// Rader att spara
        /// </summary>
        public System.Collections.Generic.List<SparaUnderhållErbjudandeRad> Rader { get; set; }

        /// <summary>
        /// Rader is a reference type and stays null unless the caller sets it, so the service
        /// receives no rows rather than an empty list.
        /// </summary>
        public SessionUHErbjudandenPost() : base() { }
    }
    #endregion
}
