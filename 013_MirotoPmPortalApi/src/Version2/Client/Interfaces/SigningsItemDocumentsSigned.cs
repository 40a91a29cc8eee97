/*
 * Signed-document part that carries only a flag named file.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{

    public class SigningsItemDocumentsSigned
    {
        public bool file { get; set; }
    }
}
