namespace Miroto.Pm.PortalApi.Client.Interfaces
{
	using Interfaces.Types;
	using System.ComponentModel.DataAnnotations;
	using ServiceStack;

	#region Requests

	// Hämta objekt som hyrs av kunden.
	[Route("/egetObjekt", "GET, OPTIONS")]
    public class EgetObjektGet 
        : FörfråganMedSession, IReturn<Miroto.Pm.PortalApi.Client.Interfaces.Types.EgetObjekt[]>
	{
        /// <summary>
        /// Visa objekt med avtal vars Yta* från också är giltigt idag eller i framtiden. 
        /// Om Yta* fältet är tomt trunkeras avtalets faktiska från-datum för att möjliggöra filtering på *outnyttjat framtida* boyta.
        /// </summary>
        public bool? VisaFramtida { get; set; }
	}


	#endregion
}
