/*
 * Node type identified by id, with display and reference names.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsNodeType
    {
        public string id { get; set; }
        public string displayName { get; set; }
        public string referenceName { get; set; }
    }
}
