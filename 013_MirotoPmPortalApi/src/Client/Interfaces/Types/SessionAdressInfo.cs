using System;

namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class SessionAdressInfo
    {
        public long AdressId { get; set; }
        /// <summary>
        /// Fom and Tom are nullable; null means no bound on that side of the validity period.
        /// </summary>
        public DateTime? Fom { get; set; }
        public DateTime? Tom { get; set; }
        /// <summary>
        /// Gatuadress 1
        /// </summary>
        public string Gatuadress1 { get; set; }
        /// <summary>
        /// Gatuadress 2
        /// </summary>
        public string Gatuadress2 { get; set; }
        /// <summary>
        /// Attention
        /// </summary>
        public string Attention { get; set; }
        /// <summary>
        /// Namn
        /// </summary>
        public string Namn { get; set; }
        /// <summary>
        /// Care of
        /// </summary>
        public string CareOf { get; set; }
        /// <summary>
        /// Postnummer
        /// </summary>
        public string Postnummer { get; set; }
        /// <summary>
        /// Postort
        /// </summary>
        public string Postort { get; set; }
        /// <summary>
        /// Land
        /// </summary>
        public string Land { get; set; }
        /// <summary>
        /// Landreferensnamn
        /// </summary>
        public string LandReferensnamn { get; set; }
        /// <summary>
        /// Adresstyp referensnamn
        /// </summary>
        public string AdressTypReferensnamn { get; set; }
        /// <summary>
        /// Adresstyp beteckning
        /// </summary>
        public string AdressTypBeteckning { get; set; }
        /// <summary>
        /// Komplett adress
        /// </summary>
        public string FullständigAdress { get; set; }
        /// <summary>
        /// Användningstyp k
        /// </summary>
        public string AdressAnvändningTypReferensnamn { get; set; }
    }
}
