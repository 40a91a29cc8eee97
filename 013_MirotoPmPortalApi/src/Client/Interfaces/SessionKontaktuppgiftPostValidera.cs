namespace Miroto.Pm.PortalApi.Client.Interfaces
{
	using Interfaces.Types;
	using System.ComponentModel.DataAnnotations;
	using ServiceStack;

	#region Requests
	/// <summary>
	/// Validerar kontaktuppgifterna som angetts.
    /// Tar till imot valideringstoken som bifogats med E-postet som skickades till den E-postadress som kunden angav 
    /// då anrop gjordes till 'andrakontaktuppgift' resursen.
    /// Skicka endast med kontaktvalidering-metodetoken, ingen session.
    /// </summary>
	[Api("Validera kontaktuppgifter")]
	[Route("/session/andrakontaktuppgiftvalidera", "POST, OPTIONS")]
    public class SessionKontaktuppgiftPostValidera
        : Förfrågan, IReturn<Miroto.Pm.PortalApi.Client.Interfaces.Types.SessionKontaktuppgiftValideraResultat>
	{
		/// <summary>
        /// Enkel access token som skickats med till E-postadressen som tidigare kopplats i tjänsten till det aktuella konto-ID för användaren som ska verifiera sin E-postadress.
		/// </summary>
		public string Token { get; set; }
	}


	#endregion
}
