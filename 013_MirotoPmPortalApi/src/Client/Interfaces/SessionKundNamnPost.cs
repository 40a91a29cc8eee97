namespace Miroto.Pm.PortalApi.Client.Interfaces
{
	using Interfaces.Types;
	using System.ComponentModel.DataAnnotations;
	using ServiceStack;

	#region Requests
	/// <summary>
	/// Ändrar kundens namn. Namnet används av tjänsten för att tilltala brukaren med i brukargränssnittet.
	/// </summary>
	[Api("Ändra kundnamn")]
	[Route("/session/andrakundnamn", "POST, OPTIONS")]
	public class SessionKundNamnPost
		: FörfråganMedSession, IReturn<Miroto.Pm.PortalApi.Client.Interfaces.Types.Felmeddelande>
	{
		/// <summary>
		/// Name used by the service to address the user in the interface.
		/// </summary>
		public string Förnamn { get; set; }

		public string Efternamn { get; set; }
	}


	#endregion
}
