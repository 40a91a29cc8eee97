/*
 * Public yes/no value; content is false until something sets it.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class BoolValue
    {
        public bool content { get; set; }
    }
}
