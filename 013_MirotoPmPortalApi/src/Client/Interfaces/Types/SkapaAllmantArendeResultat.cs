/*
 * Pairs a string ÄrendeId with a Returmeddelande that holds the outcome.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class SkapaAllmantArendeResultat
    {
        public string ÄrendeId { get; set; }

        public Returmeddelande Returmeddelande { get; set; }
    }
}
