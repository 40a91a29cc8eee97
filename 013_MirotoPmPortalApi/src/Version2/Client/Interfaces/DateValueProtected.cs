/*
 * Stored nullable date; Export returns a new DateValue with the same content, including null.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class DateValueProtected
    {
        public System.DateTime? content { get; set; }

        public DateValue Export()
        {
            return new DateValue()
            {
                content = content
            };
        }
    }
}
