/*
 * Extends GenericValueProtected with protected market sub values, reports its data type as
 * "marketGeneric", and collects review entries from a single sub value.
 */
using System.Collections.Generic;
using System.Linq;
using Miroto.Pm.PortalApi.Version2.Client.Interfaces.Types;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class MarketGenericValueProtected : GenericValueProtected, IValueDataType
    {
        /// <summary>
        /// Returns the same string for any field; the argument is ignored.
        /// </summary>
        string IValueDataType.GetDataType(IField field)
        {
            return "marketGeneric";
        }

        public MarketHouseholdValueProtected marketHousehold { get; set; }
        public MarketIncomeValueProtected marketIncome { get; set; }
        public MarketIncomeMonthlyValueProtected marketIncomeMonthly { get; set; }
        public MarketAccommodationValueProtected marketAccommodation { get; set; }

        public List<ReviewValueProtected> GetReviewValues(object marketValueProtectedObject)
        {
            // This compares exact runtime types, so a subclass of MarketIncomeValueProtected takes
            // the else branch, and a null argument throws here. An income value with two sources
            // yields two reviews.
            if (marketValueProtectedObject.GetType() == typeof(MarketIncomeValueProtected))
            {
                return ((MarketIncomeValueProtected)marketValueProtectedObject).sources.Select(s => s.Value.review).ToList();
            }
            else
            {
                // Any other object has to be a GenericValueProtected, or the cast throws
                // InvalidCastException; the result then holds its single review.
                var fieldValue = (GenericValueProtected)marketValueProtectedObject;
                return  new List<ReviewValueProtected> { fieldValue.review };
            }
        }
    }
}
