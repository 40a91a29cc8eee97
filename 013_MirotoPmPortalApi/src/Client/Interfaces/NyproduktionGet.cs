namespace Miroto.Pm.PortalApi.Client.Interfaces
{
	using Interfaces.Types;
	using System.ComponentModel.DataAnnotations;
	using ServiceStack;

	#region Requests
	/// <summary>
	/// Resurs för att hämta nyproduktion.
	/// </summary>
	[Route("/Nyproduktion", "GET, OPTIONS")]
	public class NyproduktionGet
        : Förfrågan, IReturn<Miroto.Pm.PortalApi.Client.Interfaces.Types.Nyproduktion[]>
	{
	}


	#endregion
}
