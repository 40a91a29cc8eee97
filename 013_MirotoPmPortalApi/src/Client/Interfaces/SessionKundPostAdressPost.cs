namespace Miroto.Pm.PortalApi.Client.Interfaces
{
	using Interfaces.Types;
	using System;
	using System.ComponentModel.DataAnnotations;
	using ServiceStack;

	#region Requests
	/// <summary>
	/// Skapa/ändra/radera kundpostadress
    /// Sätter endast Namn och fälten under i kundens postadress.
    /// Övriga fält lämnas alltid tomma och nollas aven om dessa anges i förfrågan.
	/// </summary>
	[Api("Skapa kundpostadress")]
	[Route("/session/kund/sparakundpostadress", "POST, OPTIONS")]
	public class SessionKundPostAdressPost
		: FörfråganMedSession, IReturn<Miroto.Pm.PortalApi.Client.Interfaces.Types.Felmeddelande>
	{
		/// <summary>
		/// Om tillfällig postadress id ska anges för att uppdatera den tillfälliga adressen. Annars skapas en ny tillfällig adress med mindre adressfälten är tomma.
		/// För att radera en tillfällig adress lämnas detta id angivet och namn och övriga adressfält blankas.
		/// </summary>
		public long? Id { get; set; }

		/// <summary>
		/// Adress.
		/// </summary>
		public string Namn { get; set; }

		/// <summary>
		/// Adressens attention-rad
		/// </summary>
		public string Attention { get; set; }

		/// <summary>
		/// Adressens careof-rad
		/// </summary>
		public string CareOf { get; set; }

		/// <summary>
		/// Adressens gatuadress-rad 1
		/// </summary>
		public string Gatuadress1 { get; set; }

		/// <summary>
		/// Adressens gatuadress-rad 2
		/// </summary>
		public string Gatuadress2 { get; set; }

		/// <summary>
		/// Adressens postnummer
		/// </summary>
		public string Postnummer { get; set; }

		/// <summary>
		/// Adressens postort
		/// </summary>
		public string Postort { get; set; }

		/// <summary>
		/// Adressens landsreferensnamn
		/// </summary>
		public string LandreferensNamn { get; set; }

		/// <summary>
		/// Datum från vilket den tillfälliga adressen gäller
		/// </summary>
		public DateTime? Fom { get; set; }

		/// <summary>
		/// Datum t.o.m. vilket den tillfälliga adressen gäller
		/// </summary>
		public DateTime? Tom { get; set; }
	}


	#endregion
}
