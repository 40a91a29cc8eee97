namespace Miroto.Pm.PortalApi.Client.Interfaces
{
	using Interfaces.Types;
	using System.ComponentModel.DataAnnotations;
	using ServiceStack;

	#region Requests
	/// <summary>
	/// Radera kontots inloggningsuppgifter
	/// </summary>
	[Route("/raderaLogin", "POST, OPTIONS")]
	public class RaderaLoginPost
		: FörfråganMedSession, IReturn<Miroto.Pm.PortalApi.Client.Interfaces.Types.RaderaLogin>
	{
	}


	#endregion
}
