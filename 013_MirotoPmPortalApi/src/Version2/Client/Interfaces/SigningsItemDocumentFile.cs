/*
 * Declares no members, so an instance serializes as an empty object.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{

    public class SigningsItemDocumentFile
    {
    }
}
