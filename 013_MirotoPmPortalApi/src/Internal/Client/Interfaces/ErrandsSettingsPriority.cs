/*
 * Priority settings: the available priorities, the id of the standard one, and a nullable
 * isRequired flag.
 */
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsSettingsPriority
    {
        public List<ErrandsItemRowsItemPriority> priorities { get; set; }
        public string standardPriorityId { get; set; }
        public bool? isRequired { get; set; }
    }
}
