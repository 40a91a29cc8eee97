/*
 * Recurrence scheme descriptor with an id, a display name, and full and short text forms.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsTemplateRecurringScheme
    {
        public string id { get; set; }
        public string displayName { get; set; }
        public string text { get; set; }
        public string shortText { get; set; }
    }
}
