/*
 * Key settings: the key types to choose from and a nullable isRequired flag.
 */
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsSettingsKeys
    {
        public List<ErrandsKeysType> keyTypes { get; set; }
        public bool? isRequired { get; set; }
    }
}
