/*
 * Result of saving a service order invoice, reduced to a single success flag.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class SparaFakturaServiceorder
    {
        public bool Success { get; set; }
    }
}
