/*
 * Queries the market applicant status with GET /v2/market/applicant/status and returns the v2
 * MarketApplicantStatus type.
 */
using ServiceStack;
using Miroto.Pm.PortalApi.Version2.Client.Interfaces;

namespace Miroto.Pm.PortalApi.Client.Interfaces.v2.actor
{
    /// <summary>
    /// Unlike the other requests it has no base class, so it sends no API key or client address;
    /// queues stays null unless set.
    /// </summary>
    [Route("/v2/market/applicant/status", "GET, OPTIONS")]
    public class MarketApplicantStatusGet : IReturn<MarketApplicantStatus>, IReturn
    {
        /// <summary>
        /// Är function queue aktiv.
        /// </summary>
        public bool? queues { get; set; }
    }
}
