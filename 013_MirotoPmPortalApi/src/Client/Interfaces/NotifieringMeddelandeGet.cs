namespace Miroto.Pm.PortalApi.Client.Interfaces
{
	using Interfaces.Types;
	using System.ComponentModel.DataAnnotations;
	using ServiceStack;

	#region Requests
	/// <summary>
	/// Resurs för att hämta notifieringar för kund
	/// </summary>
	[Api("Hämta notifieringar för kund")]
	[Route("/notifieringar", "GET, OPTIONS")]
	public class NotifieringMeddelandeGet
        : FörfråganMedSession, IReturn<Miroto.Pm.PortalApi.Client.Interfaces.Types.NotifieringMeddelande[]>
	{

	}


	#endregion
}
