namespace Miroto.Pm.PortalApi.Client.Interfaces
{
	using Interfaces.Types;
	using System;
	using System.ComponentModel.DataAnnotations;
	using ServiceStack;

	#region Requests
	/// <summary>
	/// Spara faktura med varje vara på en faktura på en rad varåy med radnummer i ordning 1,2,3 och serviceorderraden.
	/// </summary>
	[Api("Ta emot faktura till en serviceorder från externt system")]
    [Route("/fakturaserviceorder/spara", "POST, OPTIONS")]
    public class FakturaServiceorderPost
		: Förfrågan, IReturn<Miroto.Pm.PortalApi.Client.Interfaces.Types.SparaFakturaServiceorder>
	{
		/// <summary>
		/// Ordernummer för leverantörens order till fastighetsägaren.
		/// </summary>
		public string Ordernummer { get; set; }

		/// <summary>
		/// Orgnummer för leverantören.
		/// </summary>
		public string Orgnummer { get; set; }

		/// <summary>
		///  Leverantörsnamn för leverantören som fakturan kommer ifrån.
		/// </summary>
		public string LeverantorNamn { get; set; }

		/// <summary>
		/// Fakturanummer. Order kan inte ha flera fakturor med samma fakturanummer.
		/// </summary>
		public string Fakturanummer { get; set; }

		/// <summary>
		/// Belopp för hela fakturan.
		/// </summary>
		public decimal Belopp { get; set; }
        
		/// <summary>
		/// Status på fakturan.
		/// Obetald = 0, Betalningsanmärkning = 1, Betald = 2.
		/// </summary>
		public short Status { get; set; }
        
		/// <summary>
		/// Datum då Fastighetsägaren betalar fakturan. Anges endast om status=Betald.
		/// </summary>
		public DateTime? BetaldDatum { get; set; }
	}


	#endregion
}
