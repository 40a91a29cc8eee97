/*
 * Applicant field tag type, carrying only a display name.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class MarketApplicantFieldTagType
    {
        public string displayName { get; set; }
    }
}
