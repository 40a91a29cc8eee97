/*
 * POST request with the personal, household and address data for a new market profile, sent with
 * an explicit Sessionsnyckel on a Förfrågan base; its declared response type is Returmeddelande.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces
{
	using Interfaces.Types;
	using System.ComponentModel.DataAnnotations;
	using ServiceStack;

	#region Requests
	/// <summary>
	/// Registrerar en ny marknadsprofil.
	/// </summary>
	[Route("/registreraMarknadsprofil", "POST, OPTIONS")]
	public class RegistreraMarknadsprofilPost
        : Förfrågan, IReturn<Miroto.Pm.PortalApi.Client.Interfaces.Types.Returmeddelande>
	{
		public string Sessionsnyckel { get; set; }

		public string Förnamn { get; set; }

		public string Efternamn { get; set; }

		public string Personnummer { get; set; }

		/// <summary>
		/// Plain bool, so an omitted value reads as false.
		/// </summary>
		public bool ÄrSvensktPersonnummer { get; set; }

		/// <summary>
		/// AntalBarn and AntalVuxna are bytes, so each holds 0 to 255 and is 0 when left out.
		/// </summary>
		public byte AntalBarn { get; set; }

		public byte AntalVuxna { get; set; }

		public string Epostadress { get; set; }

		public string Telefonnummer { get; set; }

		public string Mobiltelefonnummer { get; set; }

		public string CareOf { get; set; }

		public string Gatuadress { get; set; }

		public string Postnummer { get; set; }

		public string Postort { get; set; }

		public string Landskod { get; set; }

		public string ÖvrigaUpplysningar { get; set; }
	}


	#endregion
}
