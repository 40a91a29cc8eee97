/*
 * Parameterless GET /v2/booking/objects returning BookingObjects from the Types namespace.
 */
using Miroto.Pm.PortalApi.Version2.Client.Interfaces.Types;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

[Route("/v2/booking/objects", "GET, OPTIONS")]
public class BookingObjectsGet : IReturn<BookingObjects>
{
}
