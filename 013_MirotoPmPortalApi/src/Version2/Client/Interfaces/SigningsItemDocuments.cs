/*
 * Pairs a signing's original document with its signed version, which carries only a file flag.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{

    public class SigningsItemDocuments
    {
        public SigningsItemDocument original { get; set; }
        public SigningsItemDocumentsSigned signed { get; set; }
    }
}
