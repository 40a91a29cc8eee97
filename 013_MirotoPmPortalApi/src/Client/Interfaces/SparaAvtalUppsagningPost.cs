namespace Miroto.Pm.PortalApi.Client.Interfaces
{
	using Interfaces.Types;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using ServiceStack;

	#region Requests

    /// <summary>
    /// Avtalsuppsägningsadress - svenska: Din nya adress
    /// </summary>
    public class SparaAvtalUppsagningPostAvtalAdress
    {
        /// <summary>
        /// Address the tenant moves to; it is sent together with the new e-mail and mobile number
        /// in the same notice to quit.
        /// </summary>
        public string Namn { get; set; }
        public string Attention { get; set; }
        public string CareOf { get; set; }
        public string Gatuadress { get; set; }
        public string Postnummer { get; set; }
        public string Postort { get; set; }
        public string LandReferensnamn { get; set; }
    }

	/// <summary>
	/// Registrerar en avtalsuppsägning på ett eller flera avtal.
	/// </summary>
    [Api("Starta en ny avtalsuppsägning")]
    [Route("/avtal/sparaavtaluppsagning", "POST, OPTIONS")]
	public class SparaAvtalUppsagningPost
		: FörfråganMedSession, IReturn<Miroto.Pm.PortalApi.Client.Interfaces.Types.SparaAvtalUppsägning>
	{
		/// <summary>
		/// Avtalsuppsägningar som ska göras
		/// </summary>
        public List<SparaAvtalUppsagningPostAvtal> Avtal { get; set; }

		/// <summary>
		/// Önskad e-post -  Svenska: Ny önskad e-postadress”
		/// </summary>
		public string Epost { get; set; }

		/// <summary>
		/// Önskat mobilnummer - svenska: Nytt önskat mobilnummer
		/// </summary>
		public string Mobilnummer { get; set; }

        /// <summary>
        /// Avtalsuppsägningsadress - svenska: Din nya adress
        /// </summary>
        public SparaAvtalUppsagningPostAvtalAdress AdressEfterAvflyttning { get; set; }

		/// <summary>
		/// Chosen by reference name, presumably from the values returned by the /AvtalUppsagningTyp
		/// resource.
		/// </summary>
		public string AvtalUppsägningTypReferensnamn { get; set; }
	}


	#endregion
}
