/*
 * Names a process step action type by reference name, for ErrandsItemPatch.process.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public class ErrandsItemPatchProcess
    {
        public string errandsProcessStepActionTypeReferenceName { get; set; }
    }
}
