/*
 * Client patch for an applicant field value. Export wraps the confirm patch in a protected patch
 * created for the given path.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class MarketApplicantFieldValuePatch
    {
        public Patch<bool> confirm { get; set; }

        public MarketApplicantFieldValueProtectedPatch Export( string path)
        {
            return new MarketApplicantFieldValueProtectedPatch(path)
            {
                confirm = confirm
            };
        }
    }
}
