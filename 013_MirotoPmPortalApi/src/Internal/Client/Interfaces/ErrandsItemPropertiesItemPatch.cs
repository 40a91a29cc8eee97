/*
 * PATCH request on a single property item, found by id together with errandsItemId. Each value
 * slot is a Patch<T>; valueBool wraps a non-nullable bool, while the date and decimal slots wrap
 * nullable types.
 */
using System;
using ServiceStack;
using Miroto.Pm.PortalApi.Version2.Client.Interfaces;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    [Route("/internal/errands/properties", "PATCH, OPTIONS")]
    public class ErrandsItemPropertiesItemPatch
    {
        public string id { get; set; }
        public Patch<bool> valueBool { get; set; }
        public Patch<string> valueText { get; set; }
        public Patch<DateTime?> valueDate { get; set; }
        public Patch<decimal?> valueDecimal { get; set; }
        public string errandsItemId { get; set; }
    }
}
