/*
 * Three shapes describe one typed property of an errand item: the item links a type to a value.
 * The type carries four flags, isBoolean, isText, isDate and isNumber, that name the kind of
 * value. The value object has one slot per kind, with the bool, date and decimal slots nullable so
 * that unused ones can stay empty.
 */
using System;
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public class ErrandsItemPropertiesItem
    {
        public string id { get; set; }
        public ErrandsItemPropertiesItemType type { get; set; }
        public ErrandsItemPropertiesItemValue value { get; set; }
    }

    public class ErrandsItemPropertiesItemType
    {
        public string id { get; set; }
        public string displayName { get; set; }
        public string referenceName { get; set; }
        public bool isBoolean { get; set; }
        public bool isText { get; set; }
        public bool isDate { get; set; }
        public bool isNumber { get; set; }
    }

    public class ErrandsItemPropertiesItemValue
    {
        public string errandsItemPropertiesItemId { get; set; }
        public string valueText { get; set; }
        public bool? valueBool { get; set; }
        public DateTime? valueDate { get; set; }
        public decimal? valueDecimal { get; set; }
    }
}
