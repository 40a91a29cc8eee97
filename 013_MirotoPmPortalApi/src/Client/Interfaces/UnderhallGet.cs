/*
 * Two GET requests on maintenance data, each taking a nodIdLista of node ids from the query
 * string. UnderhållGet adds three bool filters, and each filter is false when absent.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces
{
	using Interfaces.Types;
	using System.ComponentModel.DataAnnotations;
	using ServiceStack;

	#region Requests
	/// <summary>
	/// Hämtar underhållsfonden för angivna noder.
	/// </summary>
	[Route("/underhallsFonden", "GET, OPTIONS")]
	public class UnderhållsFondenGet
		: FörfråganMedSession, IReturn<Miroto.Pm.PortalApi.Client.Interfaces.Types.UnderhållsFond>
	{
		/// <summary>
		/// The array is null if the client leaves it out; the type itself does not require a
		/// non-empty list.
		/// </summary>
		public long[] nodIdLista { get; set; }
	}

	/// <summary>
	/// Hämtar underhåll för angivna noder.
	/// </summary>
	[Route("/underhall", "GET, OPTIONS")]
	public class UnderhållGet
		: FörfråganMedSession, IReturn<Miroto.Pm.PortalApi.Client.Interfaces.Types.Underhåll[]>
	{
		public long[] nodIdLista { get; set; }

		public bool visaAvslutade { get; set; }

		public bool visaBorttagna { get; set; }

		public bool visaHistorik { get; set; }
	}


	#endregion
}
