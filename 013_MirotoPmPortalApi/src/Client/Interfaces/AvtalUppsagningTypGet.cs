/*
 * GET /AvtalUppsagningTyp request returning an array of AvtalUppsägningTyp; the route has no
 * placeholder, so its one filter field is read from the query string.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces
{
	using Interfaces.Types;
	using System.ComponentModel.DataAnnotations;
	using ServiceStack;

	#region Requests
	/// <summary>
	/// Hämtar typer av avtalsuppsägning.
	/// </summary>
	[Route("/AvtalUppsagningTyp", "GET, OPTIONS")]
	public class AvtalUppsägningTypGet
		: FörfråganMedSession, IReturn<Miroto.Pm.PortalApi.Client.Interfaces.Types.AvtalUppsägningTyp[]>
	{
		public string avtalAnvändningTypReferensnamn { get; set; }
	}


	#endregion
}
