/*
 * Stored yes/no value; Export returns a new BoolValue carrying the same content.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class BoolValueProtected
    {
        public bool content { get; set; }

        public BoolValue Export()
        {
            return new BoolValue()
            {
                content = content
            };
        }
    }
}
