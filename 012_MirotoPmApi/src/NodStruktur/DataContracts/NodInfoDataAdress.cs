using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    /// <summary>
    /// Adressinformation för noden
    /// </summary>
    public class NodInfoDataAdress
    {
        /// <summary>
        /// Id för adressen
        /// </summary>
        [DataMember]
        public long Id { get; set; }

        /// <summary>
        /// Adress
        /// </summary>
        [DataMember]
        public string Adress { get; set; }

        /// <summary>
        /// Postnummer
        /// </summary>
        [DataMember]
        public string Postnummer { get; set; }

        /// <summary>
        /// Ort
        /// </summary>
        [DataMember]
        public string Postort { get; set; }

        /// <summary>
        /// Land
        /// </summary>
        [DataMember]
        public string Land { get; set; }

        /// <summary>
        /// Gatunamn
        /// </summary>
        [DataMember]
        public string Gatunamn { get; set; }

        /// <summary>
        /// Gatunummer
        /// </summary>
        [DataMember]
        public int? Gatunummer { get; set; }

        /// <summary>
        /// Gatunummer till
        /// </summary>
        [DataMember]
        public int? GatunummerTill { get; set; }

        /// <summary>
        /// Portrappuppgång
        /// </summary>
        [DataMember]
        public string Uppgång { get; set; }
    }
}
