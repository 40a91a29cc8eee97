/*
 * Description settings holding the list of selectable description types.
 */
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsSettingsDescription
    {
        public List<ErrandsItemRowsItemDescriptionType> types { get; set; }
    }
}
