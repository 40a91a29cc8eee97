/*
 * Structure reference given as an id and a display name.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsSettingsStructure
    {
        public string id { get; set; }
        public string displayName { get; set; }
    }
}
