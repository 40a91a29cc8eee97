/*
 * Action settings: the available action types and the configured action items.
 */
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsSettingsAction
    {
        public List<ErrandsItemRowsItemActionType> types { get; set; }
        public List<ErrandsSettingsActionItem> items { get; set; }
    }
}
