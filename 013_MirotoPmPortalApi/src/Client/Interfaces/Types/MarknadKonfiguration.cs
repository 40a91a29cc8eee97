/*
 * Market configuration sent to clients: the lookup lists and the available languages.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class MarknadKonfiguration
    {
        public MarknadTyp Typ { get; set; }

        public MarknadSpråk[] Språk { get; set; }
    }
}
