/*
 * Describes a monthly income field by its label, description and required flag.
 */
using Miroto.Pm.PortalApi.Version2.Client.Interfaces.Types;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class MarketIncomeMonthlyField
    {
        public string label { get; set; }
        public string description { get; set; }
        public bool required { get; set; }

        /// <summary>
        /// This type is not in MarketGenericField.Types, so GetDataType cannot resolve its id.
        /// </summary>
        public static FieldType DataType { get; } = new FieldType("marketIncomeMonthly", 10, "Månadsinkomst");
    }
}
