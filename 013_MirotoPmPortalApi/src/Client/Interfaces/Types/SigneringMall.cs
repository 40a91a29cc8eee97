/*
 * Wraps a single Signering, which may be null.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class SigneringMall
    {
        public Signering Signering { get; set; }
    }
}
