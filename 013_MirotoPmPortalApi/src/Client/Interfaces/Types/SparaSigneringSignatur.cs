/*
 * Signature data for one SigneringPartId that names its SigneringSignaturTyp by Referensnamn and
 * carries Definition, Filtyp, PresentationText, Namn and a client certificate common name.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class SparaSigneringSignatur
    {
        public long SigneringPartId { get; set; }

        public string SigneringSignaturTypReferensnamn { get; set; }

        public string Definition { get; set; }

        public string Filtyp { get; set; }

        public string PresentationText { get; set; }

        public string Namn { get; set; }

        public string ClientCertificateCommonName { get; set; }
    }
}
