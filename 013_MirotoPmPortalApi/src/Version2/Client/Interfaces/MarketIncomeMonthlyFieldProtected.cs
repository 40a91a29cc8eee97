/*
 * Holds the protected monthly income field and exports it.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class MarketIncomeMonthlyFieldProtected
    {
        public string label { get; set; }
        public string description { get; set; }
        public bool required { get; set; }

        /// <summary>
        /// Copies label, description and required into a new public MarketIncomeMonthlyField.
        /// </summary>
        public MarketIncomeMonthlyField Export()
        {
            return new MarketIncomeMonthlyField
            {
                label = label,
                description = description,
                required = required
            };
        }
    }
}
