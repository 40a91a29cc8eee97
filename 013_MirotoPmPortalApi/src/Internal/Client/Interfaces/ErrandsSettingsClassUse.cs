/*
 * Class use option with an id and display and reference names.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsSettingsClassUse
    {
        public string id { get; set; }
        public string displayName { get; set; }
        public string referenceName { get; set; }
    }
}
