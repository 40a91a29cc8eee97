/*
 * Public date value; content is nullable, so a value can hold no date.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class DateValue
    {
        public System.DateTime? content { get; set; }
    }
}
