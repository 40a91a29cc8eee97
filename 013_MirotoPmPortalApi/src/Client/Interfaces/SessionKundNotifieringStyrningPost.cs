namespace Miroto.Pm.PortalApi.Client.Interfaces
{
	using Interfaces.Types;
	using System.ComponentModel.DataAnnotations;
	using ServiceStack;

	#region Requests
	/// <summary>
	/// Ändrar kundens notifieringsinställningar
	/// Skicka tom listan för Aktör så nollas befintlig inställning med upptill fem angivna aktörer.
	/// </summary>
	[Api("Ändra kund notifieringstyrning info")]
	[Route("/session/andrakundnotifieringstyrning", "POST, OPTIONS")]
	public class SessionKundNotifieringStyrningPost
		: FörfråganMedSession, IReturn<Miroto.Pm.PortalApi.Client.Interfaces.Types.Felmeddelande>
	{
        /// <summary>
        /// An empty array clears the current setting; the class summary allows up to five actors.
        /// </summary>
        public Miroto.Pm.PortalApi.Client.Interfaces.Types.SessionAktörNotifieringStyrning[] AktörNotifieringStyrning { get; set; }
	}


	#endregion
}
