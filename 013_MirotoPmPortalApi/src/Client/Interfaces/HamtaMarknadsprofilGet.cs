namespace Miroto.Pm.PortalApi.Client.Interfaces
{
	using Interfaces.Types;
	using System.ComponentModel.DataAnnotations;
	using ServiceStack;

	#region Requests
	/// <summary>
	/// Hämtar inloggad marknadsprofil.
	/// </summary>
	[Route("/hamtaMarknadsprofil", "GET, OPTIONS")]
	public class HamtaMarknadsprofilGet
        : FörfråganMedSession, IReturn<Miroto.Pm.PortalApi.Client.Interfaces.Types.HämtaMarknadsprofil>
	{

	}


	#endregion
}
