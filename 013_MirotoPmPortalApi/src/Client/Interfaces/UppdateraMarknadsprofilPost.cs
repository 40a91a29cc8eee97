/*
 * Updates the market profile with personal, household, contact and address data through POST
 * /uppdateraMarknadsprofil and returns a Returmeddelande.
 */
using ServiceStack;
using Miroto.Pm.PortalApi.Client.Interfaces.Types;

namespace Miroto.Pm.PortalApi.Client.Interfaces
{
    #region UppdateraMarknadsprofilPost
    /// <summary>
    /// Uppdatera marknadsprofil
    /// </summary>
    [Route("/uppdateraMarknadsprofil", "POST, OPTIONS")]
    public class UppdateraMarknadsprofilPost : Förfrågan, IReturn<Returmeddelande>, IReturn
    {
        /// <summary>
        /// The class derives from Förfrågan, not FörfråganMedSession, so the session key is
        /// declared here instead.
        /// </summary>
        public string Sessionsnyckel { get; set; }
        public string Förnamn { get; set; }
        public string Efternamn { get; set; }
        public string Personnummer { get; set; }
        /// <summary>
        /// Tells the receiver whether Personnummer is Swedish; false when omitted.
        /// </summary>
        public bool ÄrSvensktPersonnummer { get; set; }
        /// <summary>
        /// Both counts are byte, so each can only hold 0 to 255.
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

        public UppdateraMarknadsprofilPost() : base() { }
    }
    #endregion
}
