/*
 * Holds a Beteckning string with a SigneringDokumentFormatReferens value in Referens.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class SigneringDokumentFormat
    {
        public string Beteckning { get; set; }

        public SigneringDokumentFormatReferens Referens { get; set; }
    }
}
