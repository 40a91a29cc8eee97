/*
 * GET request whose path segment binds to DebugLevel by name, so /debug/setlevel/3 sets it to 3;
 * the reply is a plain int.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces
{
	using Interfaces.Types;
	using System.ComponentModel.DataAnnotations;
	using ServiceStack;

	#region Requests

	/// <summary>
	/// Ändra debug-nivå
	/// </summary>
	[Api("Sätt debugnivå")]
	[Route("/debug/setlevel/{DebugLevel}", "GET, OPTIONS")]
	public class DebugSetLevelGet
		: Förfrågan, IReturn<int>
	{
		public int DebugLevel { get; set; }
	}


	#endregion
}
