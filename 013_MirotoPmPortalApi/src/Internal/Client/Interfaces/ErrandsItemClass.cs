/*
 * Errand class reference with an id, code, reference and display names, a nested
 * ErrandsItemClassGroup and a showCommunication flag. ErrandsSettingsClass holds one of these as
 * @class.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsItemClass
    {
        public string id { get; set; }
        public string displayName { get; set; }
        public string code { get; set; }
        public string referenceName { get; set; }
        public ErrandsItemClassGroup group { get; set; }
        public bool showCommunication { get; set; }
    }
}
