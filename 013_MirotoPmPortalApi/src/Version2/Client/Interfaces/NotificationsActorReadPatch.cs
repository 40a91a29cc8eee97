/*
 * PATCH request about notifications being read that carries an array of message ids and a
 * markAllAsRead patch; it returns no body.
 */
using ServiceStack;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    [Route("/v2/notifications/actor/read", "PATCH, OPTIONS")]
    public class NotificationsActorReadPatch : IReturnVoid
    {
        public string[] messageId { get; set; }
        public Patch<bool> markAllAsRead { get; set; }
    }
}
