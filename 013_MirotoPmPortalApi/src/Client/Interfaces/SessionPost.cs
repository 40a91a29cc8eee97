namespace Miroto.Pm.PortalApi.Client.Interfaces
{
	using Interfaces.Types;
	using System.ComponentModel.DataAnnotations;
	using ServiceStack;

	#region Requests
	/// <summary>
	/// Loggar in användaren med användarnamnet och lösenordet, skapar sedan ett sessionsobjekt (kontext) för denne och tilldelar sessionen en unik nyckel.
	/// Sessionens nyckelvärde måste skickas med i alla kommando-anrop i url-parametern &session=nyckel.
	/// Appen ska vara utvecklad på ett sätt som gör att nyckeln kan roteras vid behov. 
	/// Nyckelns längd och specifika format är inget som förväntas vara konstant, och inga program anpassade för en viss nyckellängd/nyckeltyp är tillåtet.
	/// Användarnamnet kan endast innehålla bokstäverna A till Ö, samt siffrorna 0 till 9. Inga specialtecken förutom understreck (_) är tillåtet. Max längd är 49 karaktärer.
	/// Lösenordet kan innehålla alla tillgängliga UTF-8 tecken. Tomt lösenord är inte tillåtet.
	/// </summary>
	[Api("Logga in en användare")]
	[Route("/session", "POST, OPTIONS")]
	[Route("/loggaIn", "POST", Summary="DEPRECATED")]
	public class SessionPost
		: Förfrågan, IReturn<Miroto.Pm.PortalApi.Client.Interfaces.Types.LoggaIn>
	{
		/// <summary>
		/// Letters A–Ö, digits and underscore only, at most 49 characters, as the class summary
		/// states.
		/// </summary>
		public string Användarnamn { get; set; }

		/// <summary>
		/// Must not be empty; any UTF-8 character is allowed.
		/// </summary>
		public string Lösenord { get; set; }

		/// <summary>
		/// Tjänsten använder detta fält för att avgöra om inloggningen sker från helt privat dator, t.ex. användarens hemmadator, 
		/// eller om inloggningen sker från offentlig dator eller publik smartphone (t.ex. arbetsdator eller internetcafé).
		/// </summary>
		public bool Publikdator { get; set; }
	}


	#endregion
}
