namespace Miroto.Pm.PortalApi.Client.Interfaces
{
	using Interfaces.Types;
	using System.ComponentModel.DataAnnotations;
	using ServiceStack;

	#region Requests
	
	/// <summary>
	/// Returnerar marknadskonfiguration för en bostadsgård i ett visst språk.
	/// Används för att initialisera hemmasidan med korrekta URLer, grafiska identiteter, texter osv. på rätt språk.
	/// Anslutsningar behöver göras per språk. Samma bostadsgård led hämtar den engelska eller svenska texterna osv.
	/// OSÄKERT: Identifierar bostadsgård med tjänstens URL hostname. En tjänsteinstallation betjänar endast en enda bostadsgård.
	/// </summary>
	[Api("Hämtar marknadkonfiguration")]
	[Route("/marknadkonfiguration", "GET, OPTIONS")]
	public class MarknadKonfigurationGet
		: Förfrågan, IReturn<Miroto.Pm.PortalApi.Client.Interfaces.Types.MarknadKonfiguration>
	{
		/// <summary>
		/// Språkid. 1 = Svenska. 2 = Engelska.
		/// </summary>
		public int SpråkId { get; set; }
	}


	#endregion
}
