namespace Miroto.Pm.PortalApi.Client.Interfaces
{
	using Interfaces.Types;
	using System;
	using System.ComponentModel.DataAnnotations;
	using ServiceStack;

	#region Requests
	/// <summary>
	/// Hämta kontostatus för inloggad användare.
	/// Om statusvärdet inte är inloggad, returneras Action.
	/// </summary>
	[Api("Hämta kontostatus för inloggad användare")]
	[Route("/kontostatus", "GET", Summary="DEPRECATED")]
	[Route("/session/konto/status", "GET, OPTIONS")]
	public class KontostatusGet
		: FörfråganMedSession, IReturn<Miroto.Pm.PortalApi.Client.Interfaces.Types.Kontostatus>
	{
	}


	#endregion
}
