/*
 * Gets a link for one booking object; bookingObjectId fills the path, and contractVersionId goes
 * as a query parameter.
 */
using Miroto.Pm.PortalApi.Version2.Client.Interfaces.Types;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

[Route("/v2/booking/objects/{bookingObjectId}/link", "GET, OPTIONS")]
public class BookingObjectsLinkGet : IReturn<BookingObjectsLink>
{
    public string bookingObjectId { get; set; }
    public string contractVersionId { get; set; }
}
