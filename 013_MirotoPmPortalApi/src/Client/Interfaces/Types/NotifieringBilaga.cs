/*
 * Holds three long ids and ExterntNamn; NotifieringMeddelande.Bilagor holds an array of these.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class NotifieringBilaga
    {
        public long MeddelandeUtgåendeBilagaId { get; set; }

        public long MeddelandeUtgåendeId { get; set; }

        public long ExterntId { get; set; }

        public string ExterntNamn { get; set; }
    }
}
