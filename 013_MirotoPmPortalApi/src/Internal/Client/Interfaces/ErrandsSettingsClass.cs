/*
 * Settings for one errand class: the class itself under the escaped @class name, its use, its
 * structure, a first relation entry id, and a newEntity object.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsSettingsClass
    {
        public ErrandsItemClass @class { get; set; }
        public ErrandsSettingsClassUse use { get; set; }
        public ErrandsSettingsStructure structure { get; set; }
        public string relationFirstEntryId { get; set; }
        public ErrandsSettingsClassEntity newEntity { get; set; }
    }
}
