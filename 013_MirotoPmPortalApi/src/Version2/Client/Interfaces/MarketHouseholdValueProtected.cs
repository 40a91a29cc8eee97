/*
 * Protected household counts. Export copies both nullable counts into a new client
 * MarketHouseholdValue, so a null count stays null.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class MarketHouseholdValueProtected
    {
        public int? numberOfChildren { get; set; }
        public int? numberOfAdults { get; set; }

        public MarketHouseholdValue Export()
        {
            return new MarketHouseholdValue
            {
                numberOfChildren = numberOfChildren,
                numberOfAdults = numberOfAdults
            };
        }
    }
}
