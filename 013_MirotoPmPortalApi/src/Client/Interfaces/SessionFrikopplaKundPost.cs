namespace Miroto.Pm.PortalApi.Client.Interfaces
{
	using Interfaces.Types;
	using System.ComponentModel.DataAnnotations;
	using ServiceStack;

	#region Requests
	/// <summary>
    /// Frikoppla den inloggade användarens kopplingar.
	/// </summary>
	[Route("/session/kund", "DELETE, OPTIONS")]
    [Route("/frikopplaKund", "POST, OPTIONS", Summary="DEPRECATED")]
    public class SessionFrikopplaKundPost 
		: FörfråganMedSession, IReturn<Miroto.Pm.PortalApi.Client.Interfaces.Types.Felmeddelande>
	{
	}


	#endregion
}
