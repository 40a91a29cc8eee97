/*
 * Holds raw Media bytes with a nullable long Id.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class ÄrendeRadMedia
    {
        public byte[] Media { get; set; }

        public long? Id { get; set; }
    }
}
