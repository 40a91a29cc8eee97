/*
 * Step of a process definition with an id, a display name and an ended flag.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsProcessDefinitionStep
    {
        public string id { get; set; }
        public string displayName { get; set; }
        public bool ended { get; set; }
    }
}
