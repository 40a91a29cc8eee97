/*
 * One entry of Returmeddelande.Inmatningsfellista, holding a Parameter with its Felkod and
 * Felmeddelande strings.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class Inmatningsfel
    {
        public string Parameter { get; set; }

        public string Felkod { get; set; }

        public string Felmeddelande { get; set; }
    }
}
