/*
 * POST request that changes the session account's user name; it is reachable at /session/konto and
 * at the deprecated /andraAnvandarnamn, and both routes bind the same fields.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces
{
	using Interfaces.Types;
	using System.ComponentModel.DataAnnotations;
	using ServiceStack;

	#region Requests
	/// <summary>
	/// Ändrar användarnamnet på ett inloggat konto.
	/// </summary>
	[Route("/session/konto", "POST, OPTIONS")]
	[Route("/andraAnvandarnamn", "POST, OPTIONS", Summary="DEPRECATED")]
	public class SessionKontoPost
		: FörfråganMedSession, IReturn<Miroto.Pm.PortalApi.Client.Interfaces.Types.AndraAnvandarnamn>
	{
		public string NyttAnvändarnamn { get; set; }

        public string Visningsnamn { get; set; }
	}


	#endregion
}
