/*
 * Converts a client-side market value patch into its protected form. Export builds a
 * MarketGenericValuePatch's protected counterpart for the given path. ExportTo then fills it from
 * the base generic patch and from each market-specific sub-patch.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
	public class MarketGenericValuePatch : GenericValuePatch
	{
		public MarketApplicantValuePatch marketApplicant { get; set; }
		public MarketIncomeValuePatch marketIncome { get; set; }
		public MarketIncomeMonthlyValuePatch marketIncomeMonthly { get; set; }
		public MarketAccommodationValuePatch marketAccommodation { get; set; }
		public MarketHouseholdValuePatch marketHousehold { get; set; }

		public MarketGenericValueProtectedPatch Export(string path)
		{
			var export = new MarketGenericValueProtectedPatch(path);
			ExportTo(export);
			return export;
		}

		private void ExportTo(MarketGenericValueProtectedPatch export)
		{
			base.ExportTo(export);

			// Each sub-patch is exported under the parent's path, and a null sub-patch stays null
			// because of the ?. operator.
			export.marketApplicant = this.marketApplicant?.Export(export.path);
			export.marketIncome = this.marketIncome?.Export(export.path);
			export.marketIncomeMonthly = this.marketIncomeMonthly?.Export(export.path);
			export.marketAccommodation = this.marketAccommodation?.Export(export.path);
			export.marketHousehold = this.marketHousehold?.Export(export.path);
		}
	}
}
