/*
 * Holds a Notering plus media in two forms: raw MediaByte bytes and a MediaBase64Str string.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class SparaÄrendeRadMedia
    {
        public string Notering { get; set; }

        public byte[] MediaByte { get; set; }

        public string MediaBase64Str { get; set; }
    }
}
