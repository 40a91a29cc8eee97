/*
 * Request for POST /andraLosenord that carries the current and the new password for the session's
 * account, with AndraLosenord as its declared response type.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces
{
	using Interfaces.Types;
	using System.ComponentModel.DataAnnotations;
	using ServiceStack;

	#region Requests
	/// <summary>
	/// Byter lösenord på det inloggade kontot.
	/// </summary>
	[Route("/andraLosenord", "POST, OPTIONS")]
	public class AndraLosenordPost
		: FörfråganMedSession, IReturn<Miroto.Pm.PortalApi.Client.Interfaces.Types.AndraLosenord>
	{
		public string GammaltLösenord { get; set; }

		public string NyttLösenord { get; set; }
	}


	#endregion
}
