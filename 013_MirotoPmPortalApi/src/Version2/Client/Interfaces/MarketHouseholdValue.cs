/*
 * Household size as nullable counts of children and adults.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class MarketHouseholdValue
    {
        public int? numberOfChildren { get; set; }
        public int? numberOfAdults { get; set; }
    }
}
