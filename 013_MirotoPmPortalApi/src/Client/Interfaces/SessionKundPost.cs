/*
 * POST request that sends four customer identifiers for the session account, served at
 * /session/kund and at the deprecated /anslutKund. The same path takes DELETE in
 * SessionFrikopplaKundPost, so the HTTP verb selects which request type is bound.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces
{
	using Interfaces.Types;
	using System.ComponentModel.DataAnnotations;
	using ServiceStack;

	#region Requests
	/// <summary>
	/// Ändrar kunduppgifterna på ett inloggat konto.
	/// </summary>
	[Route("/session/kund", "POST, OPTIONS")]
	[Route("/anslutKund", "POST, OPTIONS", Summary = "DEPRECATED")]
	public class SessionKundPost
		: FörfråganMedSession, IReturn<Miroto.Pm.PortalApi.Client.Interfaces.Types.Felmeddelande>
	{
		public string Kundnummer { get; set; }

		public string Personnummer { get; set; }

		public string Avtalsnummer { get; set; }

		public string Objektnummer { get; set; }
	}


	#endregion
}
