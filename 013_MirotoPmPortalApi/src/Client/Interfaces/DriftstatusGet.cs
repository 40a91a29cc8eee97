namespace Miroto.Pm.PortalApi.Client.Interfaces
{
	using Interfaces.Types;
	using System.ComponentModel.DataAnnotations;
	using ServiceStack;

	#region Requests

	/// <summary>
	/// Hämta driftstatus för tjänsten
	/// </summary>
	[Api("Hämta driftstatus")]
	[Route("/status", "GET, OPTIONS")]
	public class DriftstatusGet
		: Förfrågan, IReturn<Miroto.Pm.PortalApi.Client.Interfaces.Types.Driftstatus>
	{
		/// <summary>
		/// Flusha databascachen först
		/// </summary>
		public bool? FlushDb { get; set; }

		/// <summary>
		/// Utför en kort synkroniseringskontroll för senaste dygnets användare. 
		/// Hamnar någon felklassificerar som "nyskapad" har det uppstått problem med synkroniseringsfunktionerna.
		/// </summary>
		public bool? Synka { get; set; }

		/// <summary>
		/// String rather than bool, unlike the other flags.
		/// </summary>
		public string SynkaEn { get; set; }
	}


	#endregion
}
