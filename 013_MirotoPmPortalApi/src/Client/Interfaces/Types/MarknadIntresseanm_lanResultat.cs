/*
 * Pairs a nullable IntresseanmälanId with a Returmeddelande that describes the outcome.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class MarknadIntresseanmälanResultat
    {
        public long? IntresseanmälanId { get; set; }

        public Returmeddelande Meddelande { get; set; }
    }
}
