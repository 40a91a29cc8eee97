/*
 * Action recorded on a row: nullable debrief and performed dates, class and node action ids, and a
 * type and reason. The type is the same ErrandsItemRowsItemActionType that
 * ErrandsSettingsAction.types lists.
 */
using System;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsItemRowsItemAction
    {
        public DateTime? debriefDate { get; set; }
        public DateTime? performedDate { get; set; }
        public string classActionId { get; set; }
        public string nodeActionId { get; set; }
        public ErrandsItemRowsItemActionType type { get; set; }
        public ErrandsItemRowsItemActionReason reason { get; set; }
    }
}
