/*
 * Parameterless GET at /v2/notifications/functions returning NotificationsFunctions.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

[Route("/v2/notifications/functions", "GET, OPTIONS")]
public class NotificationsFunctionsGet : IReturn<NotificationsFunctions>
{
}
