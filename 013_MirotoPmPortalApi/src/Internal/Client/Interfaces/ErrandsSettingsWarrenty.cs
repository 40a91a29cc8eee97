/*
 * Warranty settings with separate lists of internal and external ErrandsSettingsWarrentyActor
 * entries.
 */
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsSettingsWarrenty
    {
        public List<ErrandsSettingsWarrentyActor> internalActors { get; set; }
        public List<ErrandsSettingsWarrentyActor> externalActors { get; set; }
    }
}
