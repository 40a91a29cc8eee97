/*
 * Wraps an array of NotifieringMeddelande, which may be null or empty.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class SessionNotifieringMeddelandeLista
    {
        public NotifieringMeddelande[] NotifieringMeddelanden { get; set; }
    }
}
