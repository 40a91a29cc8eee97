/*
 * Co-applicant status data holding only a count of drafts.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class MarketApplicantStatusCoApplicant
    {
        public int numberOfDrafts { get; set; }
    }
}
