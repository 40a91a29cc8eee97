/*
 * POST request that derives from Förfrågan rather than FörfråganMedSession and instead carries its
 * own Sessionsnyckel field; its declared response type is Returmeddelande.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces
{
	using Interfaces.Types;
	using System.ComponentModel.DataAnnotations;
	using ServiceStack;

	#region Requests
	/// <summary>
	/// Raderar inloggad marknadsprofil.
	/// </summary>
	[Route("/raderaMarknadsprofil", "POST, OPTIONS")]
	public class RaderaMarknadsprofilPost
        : Förfrågan, IReturn<Miroto.Pm.PortalApi.Client.Interfaces.Types.Returmeddelande>
	{
		public string Sessionsnyckel { get; set; }
	}


	#endregion
}
