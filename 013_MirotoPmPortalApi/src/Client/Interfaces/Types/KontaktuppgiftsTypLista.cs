/*
 * Wraps an array of KontaktuppgiftsTyp, which may be null or empty.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class KontaktuppgiftsTypLista
    {
        public KontaktuppgiftsTyp[] KontaktuppgiftsTyper { get; set; }
    }
}
