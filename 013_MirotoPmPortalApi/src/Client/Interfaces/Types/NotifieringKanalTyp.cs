/*
 * Describes a notification channel type by system name, label and help text.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class NotifieringKanalTyp
    {
        public string SystemName { get; set; }
        public string Beteckning { get; set; }
        public string Hjälptext { get; set; }
    }
}
