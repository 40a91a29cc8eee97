/*
 * GET request with no parameters that returns the applicant profile as MarketApplicantValue.
 */
using ServiceStack;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    [Route("/v2/market/applicant/profile", "GET, OPTIONS")]
    public class MarketApplicantProfileGet : IReturn<MarketApplicantValue>
    {
        // Inga parametrar
    }
}
