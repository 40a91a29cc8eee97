/*
 * Key information on a row: a free-text note and an ErrandsKeysType.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsKeys
    {
        public string note { get; set; }
        public ErrandsKeysType type { get; set; }
    }
}
