namespace Miroto.Pm.PortalApi.Client.Interfaces
{
	using Interfaces.Types;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using ServiceStack;

	#region Requests
	// Signaturer sparas
	[Api("Spara signatur")]
	[Route("/Signatur", "POST, OPTIONS")]
	public class SparaSignaturPost
		: FörfråganMedSession, IReturn<Miroto.Pm.PortalApi.Client.Interfaces.Types.SparaSignering>
	{
		/// <summary>
		/// Id för signering
		/// </summary>
        public long SigneringId { get; set; }

		/// <summary>
		/// Signaturlista
		/// </summary>
		public List<Types.SparaSigneringSignatur> Signatur { get; set; }
	}


	#endregion
}
