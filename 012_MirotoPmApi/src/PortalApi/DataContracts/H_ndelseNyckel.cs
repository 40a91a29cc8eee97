/*
 * Pairs a user id string with an event id string.
 */
namespace Miroto.Pm.Api.PortalApi.DataContracts
{
  public class HändelseNyckel
  {
    public string UserId { get; set; }

    public string EventId { get; set; }
  }
}
