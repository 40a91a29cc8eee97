/*
 * Process step with its own id, the definition step it comes from, its list of actions, and the
 * status type it carries.
 */
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsProcessStep
    {
        public string id { get; set; }
        public ErrandsProcessDefinitionStep definitionStep { get; set; }
        public List<ErrandsProcessStepAction> actions { get; set; }
        public ErrandsItemStatusType statusType { get; set; }
    }
}
