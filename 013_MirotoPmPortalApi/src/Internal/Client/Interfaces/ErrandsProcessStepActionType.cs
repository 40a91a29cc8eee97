/*
 * Process step action type with an id, reference and display names, a color, a
 * changeStepPermissionName string and a showNotes flag.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsProcessStepActionType
    {
        public string id { get; set; }
        public string displayName { get; set; }
        public string referenceName { get; set; }
        public string color { get; set; }
        public string changeStepPermissionName { get; set; }
        public bool showNotes { get; set; }
    }
}
