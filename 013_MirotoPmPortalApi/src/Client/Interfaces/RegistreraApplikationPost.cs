namespace Miroto.Pm.PortalApi.Client.Interfaces
{
	using Interfaces.Types;
	using System.ComponentModel.DataAnnotations;
	using ServiceStack;

	#region Requests

	/// <summary>
	/// Registrera eller uppdatera registrerad mobil app.
	/// Den registrerade appen kan sedan användas för att ta emot push-notifiering till den unika enhet appen är installerad på.
	/// Flera kunder kan vara registrerade med samma app, men endast den senaste kunden är påslagen för notifiering. 
	/// Det kan endast finnas en notifiering per klient.
	/// Nyckeln samlar appversion, OS-version, enhetsnamn, användarnamn och annan systeminformation från klienten.
	/// </summary>
	[Route("/kund/registreraApplikation", "POST, OPTIONS")]
	public class RegistreraApplikationPost
		: FörfråganMedSession, IReturn<Miroto.Pm.PortalApi.Client.Interfaces.Types.Returmeddelande>
	{
		/// <summary>
		/// Specifierar appens namn. Får inte vara null. Blank sträng är inte tillåtet.
		/// </summary>
		public string AppTyp { get; set; }

		/// <summary>
		/// Specificerar mobil- eller surfplattans modell och fabrikat. Får inte vara null. Blank sträng är inte tillåtet.
		/// </summary>
		public string EnhetTyp { get; set; }

		/// <summary>
		/// Unik nyckel som från enheten som representerar kunden som registreras (om en mobiltelefon är delas mellan flera brukare kopplas alla brukare till samma enhet, men endast den senaste användaren är påslagen för notifieringar). 
		/// Får inte innehålla vara null. Blank sträng är inte tillåtet.
		/// </summary>
		public string Nyckel { get; set; }
	}


	#endregion
}
