/*
 * One time registration type with an id, two names and a nullable decimal time that may be absent.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public class ErrandsTimeRegistrationTypesItem
    {
        public string id { get; set; }
        public string displayName { get; set; }
        public string referenceName { get; set; }
        public decimal? time { get; set; }
    }
}
