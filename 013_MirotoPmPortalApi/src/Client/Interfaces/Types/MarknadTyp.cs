/*
 * Holds the three market lookup lists: income, housing and education types.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class MarknadTyp
    {
        public MarknadInkomstTyp[] Inkomsttyp { get; set; }

        public MarknadBoendeTyp[] Boendetyp { get; set; }

        public MarknadUtbildningTyp[] Utbildningtyp { get; set; }
    }
}
