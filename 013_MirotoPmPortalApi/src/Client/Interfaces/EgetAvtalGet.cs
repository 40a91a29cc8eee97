/*
 * Two GET requests on /egetAvtal: one lists the session user's contracts, with flags choosing
 * which signing and termination details to include, and the other returns a termination
 * confirmation as raw bytes.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces
{
	using Interfaces.Types;
	using System.ComponentModel.DataAnnotations;
	using ServiceStack;

	#region Requests
	/// <summary>
	/// Hämtar avtal för användare
	/// </summary>
	[Route("/egetAvtal", "GET, OPTIONS")]
	public class EgetAvtalGet
        : FörfråganMedSession, IReturn<Miroto.Pm.PortalApi.Client.Interfaces.Types.EgetAvtal[]>
	{
		/// <summary>
		/// Null means no single document is picked; the flags below are plain bools, so any flag
		/// left out reads as false.
		/// </summary>
		public int? HämtaSigneringDokumentInnehållFörDokumentId { get; set; }

		public bool HämtaSigneringDokumentMedFilInnehåll { get; set; }

		public bool HämtaUppsägningValbaraAvtalupphör { get; set; }

		public bool HämtaUppsägningSignering { get; set; }

		public bool HämtaUppsägningSigneringDokument { get; set; }

		public bool HämtaUppsägningSigneringRoller { get; set; }

		public bool HämtaUppsägningSigneringMall { get; set; }

		public bool HämtaUppsägningSigneringDokumentMedFilInnehåll { get; set; }

		public int? HämtaUppsägningSigneringDokumentInnehållFörDokumentId { get; set; }
	}

	[Route("/egetAvtal/{AvtalUppsägningId}/uppsagning/bekraftelse", "GET, OPTIONS")]
	public class EgetAvtalGetUppsägningBekräftelseGet : FörfråganMedSession, IReturn<byte[]>
	{
		/// <summary>
		/// Filled from the {AvtalUppsägningId} route segment by name.
		/// </summary>
		public int AvtalUppsägningId { get; set; }
	}

	#endregion
}
