/*
 * A generic field extended with four optional market sub-configurations for income, monthly
 * income, accommodation and household. Export builds a fresh MarketGenericField and fills it
 * through ExportTo; seen as IField, the data type is always the id of MarketGenericField.DataType,
 * whatever string the second constructor hands to the base.
 */
using Talranor;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces {
	public class MarketGenericFieldProtected : GenericFieldProtected, IField {

		public MarketGenericFieldProtected() {
		}

		public MarketGenericFieldProtected(string dataType) : base(dataType) {
		}
		
		string IField.dataType { get { return MarketGenericField.DataType.id; } }

		public MarketGenericField Export() {
			var export = new MarketGenericField();
			this.ExportTo(export);
			return export;
		}

		/// <summary>
		/// Base properties are filled first, then each market sub-configuration is exported only
		/// when present, so a null one stays null.
		/// </summary>
		protected void ExportTo(MarketGenericField export) {
			base.ExportTo(export);
			export.marketIncome = this.marketIncome == null ? null : this.marketIncome.Export();
			export.marketIncomeMonthly = this.marketIncomeMonthly == null ? null : this.marketIncomeMonthly.Export();
			export.marketAccommodation = this.marketAccommodation == null ? null : this.marketAccommodation.Export();
			export.marketHousehold = this.marketHousehold == null ? null : this.marketHousehold.Export();
		}
		
		public MarketIncomeFieldProtected marketIncome { get; set; }
		public MarketIncomeMonthlyFieldProtected marketIncomeMonthly { get; set; }
		public MarketAccommodationFieldProtected marketAccommodation { get; set; }
		public MarketHouseholdFieldProtected marketHousehold { get; set; }
	}
}
