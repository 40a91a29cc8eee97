/*
 * Language entry offered by the market, with id, label and short label.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class MarknadSpråk
    {
        public int Id { get; set; }

        public string Beteckning { get; set; }

        public string KortBeteckning { get; set; }
    }
}
