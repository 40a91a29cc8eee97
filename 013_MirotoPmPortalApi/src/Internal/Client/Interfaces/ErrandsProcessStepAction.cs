/*
 * Action on a process step: its type plus a button name and a button description.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsProcessStepAction
    {
        public ErrandsProcessStepActionType type { get; set; }
        public string buttonName { get; set; }
        public string buttonDescription { get; set; }
    }
}
