/*
 * Result wrapper whose only content is a Felmeddelande in Fel, which may be null.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class AndraAnvandarnamn
    {
        public Felmeddelande Fel { get; set; }
    }
}
