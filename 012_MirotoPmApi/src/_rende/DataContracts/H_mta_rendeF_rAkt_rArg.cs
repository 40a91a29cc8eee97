namespace Miroto.Pm.Api.Ärende.DataContracts
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Hämta ärenden kopplade till en viss aktör
    /// </summary>
    [DataContract(Namespace = "http://schemas.pmvendor.example/x1/pm/fastighet/ws/1")]
    public class HämtaÄrendeFörAktörArg : HämtaÄrendeArgBase
    {
        /// <summary>
        /// Identitet för den aktör som ärendet är kopplat till via deltagarrelation.
        /// </summary>
        [DataMember]
        public long? AnnanEgenAktörId { get; set; }

        /// <summary>
        /// Lista med identiteter för de aktörer som ärendet är kopplat till via deltagarrelation.
        /// </summary>
        [DataMember]
        public string MultiplaAktörId { get; set; }

        /// <summary>
        /// Identitet för det enda ärende som ska hämtas.
        /// </summary>
        [DataMember]
        public long? HämtaEndastÄrendeId { get; set; }

        /// <summary>
        /// Avgör om borttagna ärenden ska inkluderas.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeBorttagna { get; set; }

        /// <summary>
        /// Avgör om koppling ska inkluderas med avseende på
        /// kopplingens status.
        /// </summary>
        [DataMember]
        public bool? HämtaKopplingAktiv { get; set; }

        /// <summary>
        /// Avgör om koppling ska inkluderas med avseende på
        /// kopplingens status.
        /// </summary>
        [DataMember]
        public bool? HämtaKopplingAvslutad { get; set; }

        /// <summary>
        /// Avgör om avslutad koppling ska inkluderas med
        /// avseende på när koppling avslutades.
        /// </summary>
        [DataMember]
        public DateTime? HämtaKopplingAvslutadEfter { get; set; }

        /// <summary>
        /// Grupp av ärendeklasser.
        /// </summary>
        [DataMember]
        public string ÄrendeNodKlassGrupp { get; set; }

        /// <summary>
        /// Parametern avgör huruvida vi ska begränsa antalet ut.
        /// </summary>
        [DataMember]
        public new int? Limit { get; set; }

        /// <summary>
        /// Offset.
        /// </summary>
        [DataMember]
        public int? Offset { get; set; }
    }
}
