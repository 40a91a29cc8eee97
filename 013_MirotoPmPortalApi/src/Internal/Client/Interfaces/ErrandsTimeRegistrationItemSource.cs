/*
 * Source shape for a time registration, with display name, text and number, all held as strings.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public class ErrandsTimeRegistrationItemSource
    {
        public string displayName { get; set; }
        public string text { get; set; }
        public string number { get; set; }
    }
}
