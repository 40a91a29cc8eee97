/*
 * Accounting settings: the accounting types on offer and a configId string.
 */
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsSettingsAccounting
    {
        public List<ErrandsSettingsAccountingType> types { get; set; }
        public string configId { get; set; }
    }
}
