/*
 * Declares a parameterless GET request for applicant profile options that returns
 * MarketApplicantField.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    [Route("/v2/market/applicant/profile/options", "GET, OPTIONS")]
    public class MarketApplicantProfileOptionsGet : IReturn<MarketApplicantField>, IReturn
    {
    }
}
