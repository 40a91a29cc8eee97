/*
 * Billing date options, held in a list under items.
 */
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsSettingsBillingDates
    {
        public List<ErrandsSettingsBillingDatesItem> items { get; set; }
    }
}
