/*
 * Deletes address Id; the int Id fills the {id} path segment.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

[Api("Deletes an address")]
[Route("/v2/session/address/{id}", "DELETE, OPTIONS")]
public class SessionAddressDelete : IReturnVoid
{
    public int Id { get; set; }
}
