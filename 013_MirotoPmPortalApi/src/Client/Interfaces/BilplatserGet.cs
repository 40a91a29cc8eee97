namespace Miroto.Pm.PortalApi.Client.Interfaces
{
	using Interfaces.Types;
	using System.ComponentModel.DataAnnotations;
	using ServiceStack;

	#region Requests
	/// <summary>
	/// Resurs för att hämta kundens bilplatser.
	/// </summary>
	[Route("/bilplats", "GET, OPTIONS")]
	public class BilplatserGet
        : Förfrågan, IReturn<Miroto.Pm.PortalApi.Client.Interfaces.Types.Bilplats[]>
	{
	}


	#endregion
}
