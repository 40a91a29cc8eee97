/*
 * Extends GenericValueProtectedPatch with patch slots for applicant, household, income, monthly
 * income and accommodation values; the constructor passes path to the base unchanged.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class MarketGenericValueProtectedPatch : GenericValueProtectedPatch
    {
        public MarketGenericValueProtectedPatch(string path) : base(path)
        {
        }

        public MarketApplicantValueProtectedPatch marketApplicant { get; set; }
        public MarketHouseholdValueProtectedPatch marketHousehold { get; set; }
        public MarketIncomeValueProtectedPatch marketIncome { get; set; }
        public MarketIncomeMonthlyValueProtectedPatch marketIncomeMonthly { get; set; }
        public MarketAccommodationValueProtectedPatch marketAccommodation { get; set; }
    }
}
