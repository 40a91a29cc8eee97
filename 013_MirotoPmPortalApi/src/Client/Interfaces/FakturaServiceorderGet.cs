namespace Miroto.Pm.PortalApi.Client.Interfaces
{
	using Interfaces.Types;
	using System.ComponentModel.DataAnnotations;
	using ServiceStack;

	#region Requests

	/// <summary>
	/// Svar med fakturor.
	/// </summary>
	[Api("Hämtar fakturor till serviceordrar från externt system")]
	[Route("/fakturaserviceorder/lista", "GET, OPTIONS")]
	public class FakturaServiceorderGet
		: Förfrågan, IReturn<Miroto.Pm.PortalApi.Client.Interfaces.Types.FakturaServiceorder[]>
	{
		/// <summary>
		/// Ordernummer som fakturan ska filtreras på. Delsträngsmatchning stöds. Sök på ordernr som börjar med 1235 -> 1235%
		/// </summary>
		public string Ordernummer { get; set; }

		/// <summary>
		/// Orgnummer som fakturan ska filtreras på. Exakt matchning
		/// </summary>
		public string Orgnummer { get; set; }

		/// <summary>
		/// Leverantörsnamn som fakturan ska filtreras på. Exakt matchning.
		/// </summary>
		public string LeverantorNamn { get; set; }

		/// <summary>
		/// Fakturanummer som fakturan ska filtreras på. Delsträngsmatchning stödsod. Max 20 tecken.
		/// </summary>
		public string Fakturanummer { get; set; }
	}


	#endregion
}
