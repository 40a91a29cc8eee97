/*
 * Accounting type option with an id and display name, and a standard flag set for each type.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsSettingsAccountingType
    {
        public string id { get; set; }
        public string displayName { get; set; }
        public bool standard { get; set; }
    }
}
