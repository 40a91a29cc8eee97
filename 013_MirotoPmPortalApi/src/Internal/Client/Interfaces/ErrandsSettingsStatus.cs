/*
 * Status settings holding a nullable calculatedEnd date.
 */
using System;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsSettingsStatus
    {
        public DateTime? calculatedEnd { get; set; }
    }
}
