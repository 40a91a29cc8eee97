/*
 * Extends GenericValue with optional household, income, monthly income and accommodation values,
 * each null unless it is set.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class MarketGenericValue : GenericValue
    {
        public MarketHouseholdValue marketHousehold { get; set; }
        public MarketIncomeValue marketIncome { get; set; }
        public MarketIncomeMonthlyValue marketIncomeMonthly { get; set; }
        public MarketAccommodationValue marketAccommodation { get; set; }
    }
}
