/*
 * Extends GenericFieldProtectedPatch with slots for income, monthly income, accommodation and
 * household field patches; the constructor passes path to the base unchanged.
 */
using Miroto.Pm.PortalApi.Version2;
using Miroto.Pm.PortalApi.Version2.Client.Interfaces.Types;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class MarketGenericFieldProtectedPatch : GenericFieldProtectedPatch
    {
        public MarketGenericFieldProtectedPatch(string path) : base(path)
        {
        }

        public MarketIncomeFieldProtectedPatch marketIncome { get; set; }
        public MarketIncomeMonthlyFieldProtectedPatch marketIncomeMonthly { get; set; }
        public MarketAccommodationFieldProtectedPatch marketAccommodation { get; set; }
        public MarketHouseholdFieldProtectedPatch marketHousehold { get; set; }
    }
}
