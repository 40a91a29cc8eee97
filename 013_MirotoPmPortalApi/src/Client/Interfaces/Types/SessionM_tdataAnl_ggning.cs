/*
 * Top of the nesting, holding Användning, Beteckning and an array of SessionMätare.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class SessionMätdataAnläggning
    {
        public string Användning { get; set; }

        public SessionMätare[] Mätare { get; set; }

        public string Beteckning { get; set; }
    }
}
