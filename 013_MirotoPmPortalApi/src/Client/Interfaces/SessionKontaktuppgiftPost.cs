namespace Miroto.Pm.PortalApi.Client.Interfaces
{
	using Interfaces.Types;
	using System.ComponentModel.DataAnnotations;
	using ServiceStack;

	#region Requests
	/// <summary>
	/// Ändrar kontaktuppgifterna på som används i förväg för en kund när denna är registrerad i tjänsten.
    /// Efter det att ändringen gjorts kompletteras kontaktuppgifterna i tjänsten med ett unikt id som identifierar uppgifterna.
    /// Om detta anrop inte skickar med detta id i efterföljande anrop, eller om valideringstoken inte längre är ogiltig kommer ett nytt id tilldelas vid uppdateringen.
    /// Datorsystemet bakom denna tjänst känner av om kontaktuppgifterna ändrats sedan senast, en ändring ger ett nytt id eftersom det är ett nyskapande.
    /// Skickas inga kontaktuppgifter in i uppdateringen kommer denna ändring inte göras, men tjänstens svar i direktsvaret returneras som normalt.
    /// Inmatade kontaktuppgifter skickas över ssl/https i syfte att garantera informationens integritet.
    /// Tjänsten hämtar inte nuvarande sparat telefonnummer i tjänsten vid tom sträng. Tom etring sätts vid tom sträng (null eller blank) i förfrågans fält.
    /// Följande fält används vid kontaktuppgiftsändringar:
    /// - Epost
    /// - Telefonnummer
    /// - Mobiltelefonnummer
    /// - TelefonnummerArbete
    /// </summary>
	[Api("Ändra kontaktuppgifter")]
	[Route("/session/andrakontaktuppgift", "POST, OPTIONS")]
	public class SessionKontaktuppgiftPost
		: FörfråganMedSession, IReturn<Miroto.Pm.PortalApi.Client.Interfaces.Types.SessionKontaktuppgiftResultat>
	{
		/// <summary>
		/// E-postadress
		/// </summary>
		public string Epost { get; set; }

		/// <summary>
		/// Telefonnummer
		/// </summary>
		public string Telefonnummer { get; set; }

		/// <summary>
		/// Mobiltelefonnummer
		/// </summary>
		public string Mobiltelefonnummer { get; set; }

		/// <summary>
		/// Telefonnummer arbete
		/// </summary>
		public string TelefonnummerArbete { get; set; }

		/// <summary>
		/// Validera uppgifterna och tilldela ett nytt id
		/// </summary>
		public bool Validera { get; set; }

		/// <summary>
		/// Om denna url innehåller {token} ersätts denna med valideringstoken som tjänsten skapar i epost meddelanden som skickas ut till den nyuppgivna E-postadressen.
		/// Om ingen url skickas med används en url-mall som inkluderar hela projektets namn och data som bifogas med mailet, separerad med ett bindestreck (-).
		/// </summary>
		public string Valideringsurl { get; set; }
	}


	#endregion
}
