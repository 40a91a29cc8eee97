/*
 * Two session POST requests that save parts of the market profile, each returning a Felmeddelande:
 * the economy flags (borgen, deposition, kapital) and the household size.
 */
using ServiceStack;
using Miroto.Pm.PortalApi.Client.Interfaces.Types;

namespace Miroto.Pm.PortalApi.Client.Interfaces
{
    #region SessionSparaAktörEkonomi
    /// <summary>
    /// Spara aktör ekonomi
    /// </summary>
    [Api("Spara aktör ekonomi")]
    [Route("/session/marknad/sessionSparaAktorEkonomi", "POST, OPTIONS")]
    public class SessionSparaAktörEkonomi : FörfråganMedSession, IReturn<Felmeddelande>, IReturn
    {
        /// <summary>
        /// Ekonomi - borgen
        /// </summary>
        public bool Borgen { get; set; }
        /// <summary>
        /// Ekonomi - depositionsgaranti
        /// </summary>
        public bool Deposition { get; set; }
        /// <summary>
        /// Ekonomi - kapital
        /// </summary>
        public bool Kapital { get; set; }
        /// <summary>
        /// The three flags are plain bools, so an omitted flag arrives as false and cannot mean
        /// unknown.
        /// </summary>
        public SessionSparaAktörEkonomi() : base() { }
    }
    #endregion

    #region SessionSparaAktörHushåll
    /// <summary>
    /// Spara aktör hushåll
    /// </summary>
    [Api("Spara aktör hushåll")]
    [Route("/session/marknad/sessionSparaAktorHushall", "POST, OPTIONS")]
    public class SessionSparaAktörHushåll : FörfråganMedSession, IReturn<Felmeddelande>, IReturn
    {
        /// <summary>
        /// Both counts are int with no range check here, and an omitted value defaults to 0.
        /// </summary>
        public int AntalBarn { get; set; }
        public int AntalVuxna { get; set; }
        public SessionSparaAktörHushåll() : base() { }
    }
    #endregion
}
