/*
 * Describes one income source field by id and display name, with its own sub fields and a shared
 * FieldType.
 */
using System.Collections.Generic;
using Miroto.Pm.PortalApi.Version2.Client.Interfaces.Types;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class MarketIncomeSourceField : GenericField
    {
        public string id { get; set; }
        public string displayName { get; set; }
        public List<MarketIncomeSourceFieldField> fields { get; set; }

        public static FieldType DataType { get; } = new FieldType("marketIncomeSource", 51, "Inkomstkälla");
    }
}
