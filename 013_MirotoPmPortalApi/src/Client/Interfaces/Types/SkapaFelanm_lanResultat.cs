/*
 * Holds two strings, ÄrendeId and Delningsnyckel, and carries no success flag.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class SkapaFelanmälanResultat
    {
        public string ÄrendeId { get; set; }

        public string Delningsnyckel { get; set; }
    }
}
