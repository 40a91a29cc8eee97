/*
 * Protected partial update for a household field's heading, description and nullable
 * review-required flag.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class MarketHouseholdFieldProtectedPatch
    {
        public Patch<string> heading { get; set; }
        public Patch<string> description { get; set; }
        public Patch<bool?> reviewRequired { get; set; }
    }
}
