/*
 * GET /session request whose boolean flags each choose one part of the customer data to include in
 * the returned PortalSession. All flags default to false, so a request that sets none of them asks
 * for none of those parts.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces
{
	using Interfaces.Types;
	using System.ComponentModel.DataAnnotations;
	using ServiceStack;

	#region Requests
	/// <summary>
	/// Hämtar den inloggade sessionen och valda delar av kundens uppgifter.
	/// </summary>
	[Api("Hämtar inloggad session")]
	[Route("/session", "GET, OPTIONS")]
	public class SessionGet
		: FörfråganMedSession, IReturn<Miroto.Pm.PortalApi.Client.Interfaces.Types.PortalSession>
	{
		public bool HämtaAktör { get; set; }

		public bool HämtaSökande { get; set; }

		public bool HämtaKund { get; set; }

		public bool HämtaKontaktuppgifter { get; set; }

		public bool HämtaTillfälligaAdresser { get; set; }

		public bool HämtaKundEkonomi { get; set; }

		public bool HämtaKundEkonomiAviseringar { get; set; }

		/// <summary>
		/// Plain int that is 0 when omitted, unlike HämtaKundAviseringarAntMån below, which is
		/// nullable so that leaving it out differs from sending 0.
		/// </summary>
		public int HämtaKundEkonomiAviseringarAntMån { get; set; }

		public bool HämtaÄrende { get; set; }

		public bool HämtaÄrendeRader { get; set; }

		public bool HämtaÄrendeRaderMediaBytes { get; set; }

		public int? HämtaKundAviseringarAntMån { get; set; }

		public bool HämtaTillgängligaObjekt { get; set; }

		public bool HämtaUnderhåll { get; set; }

		public bool HämtaMätdata { get; set; }

		public bool HämtaKundMeddelanden { get; set; }

		public bool HämtaDokument { get; set; }

		public bool HämtaUnderhållsFondInfo { get; set; }
	}


	#endregion
}
