/*
 * Patch for an income field's heading and a nullable review-required flag.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class MarketIncomeFieldProtectedPatch
    {
        public Patch<string> heading { get; set; }
        public Patch<bool?> reviewRequired { get; set; }
    }
}
