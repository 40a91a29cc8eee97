/*
 * Reason settings listing EstateMaintenanceActionReason entries under items.
 */
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsSettingsReasons
    {
        public List<EstateMaintenanceActionReason> items { get; set; }
    }
}
