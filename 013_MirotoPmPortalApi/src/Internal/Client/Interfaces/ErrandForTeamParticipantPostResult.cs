/*
 * Plain response shape carrying one string field, result, with no logic.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public class ErrandForTeamParticipantPostResult
    {
       public string result { get; set; }
    }
}
