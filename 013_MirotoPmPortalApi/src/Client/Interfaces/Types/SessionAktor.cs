/*
 * Session actor wrapper that holds only the actor's identification object.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class SessionAktör
    {
        public SessionAktörIdentifikation Identifikation { get; set; }
    }
}
