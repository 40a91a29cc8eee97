/*
 * Lookup entry for a time type, with id, display name and reference name.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public class ErrandsItemGeneralTimeType
    {
        public string id { get; set; }
        public string displayName { get; set; }
        public string referenceName { get; set; }
    }
}
