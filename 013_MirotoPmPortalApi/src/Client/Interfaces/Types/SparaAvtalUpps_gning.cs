/*
 * Holds a single Success flag, which is false on a default-constructed instance.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class SparaAvtalUppsägning
    {
        public bool Success { get; set; }
    }
}
