namespace Miroto.Pm.PortalApi.Client.Interfaces
{
	using Interfaces.Types;
	using System.ComponentModel.DataAnnotations;
	using ServiceStack;

	#region Requests
	/// <summary>
	/// Ändra kundens digitala inställningar. Dvs om kunden vill signera ett avtal digitalt.
	/// </summary>
	[Api("Ändra kund signeringinfo")]
	[Route("/session/andrakundsignering", "POST, OPTIONS")]
	public class SessionKundSigneringPost
		: FörfråganMedSession, IReturn<Miroto.Pm.PortalApi.Client.Interfaces.Types.Felmeddelande>
	{

		/// <summary>
		/// Om kunden vill signera ett avtal digitalt.
		/// </summary>
		public bool DigitalSignering { get; set; }

	}


	#endregion
}
