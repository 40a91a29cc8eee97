/*
 * Holds raw Data bytes together with MimeTyp and Extension strings.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class NotifieringBilagaFil
    {
        public string MimeTyp { get; set; }

        public string Extension { get; set; }

        public byte[] Data { get; set; }
    }
}
