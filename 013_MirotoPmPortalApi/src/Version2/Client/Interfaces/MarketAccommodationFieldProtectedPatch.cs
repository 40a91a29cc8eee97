/*
 * Protected partial update for an accommodation field's heading and its nullable review-required
 * flag.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class MarketAccommodationFieldProtectedPatch
    {
        public Patch<string> heading { get; set; }
        public Patch<bool?> reviewRequired { get; set; }
    }
}
