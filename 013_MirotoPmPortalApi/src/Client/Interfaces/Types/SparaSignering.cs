/*
 * Holds a Success flag, two message strings and a long SigneringId, which is 0 if unset.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class SparaSignering
    {
        public bool Success { get; set; }

        public string Meddelande { get; set; }

        public string FelMeddelande { get; set; }

        public long SigneringId { get; set; }
    }
}
