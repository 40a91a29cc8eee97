using System.Runtime.Serialization;


namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    /// <summary>
    /// Argument för att ta med för vilken aktör uppgifter ska hämtas
    /// </summary>
    [DataContract(Namespace = "http://schemas.fastighetsdata.example/x1/pm/fastighet/ws/1")]
    public class HämtaNodDetaljeradArgHyresObjektAktörArg : HämtaNodDetaljeradArg
    {
        /// <summary>
        /// För vilken aktör som nodinformation ska hämtas ut
        /// </summary>
        [DataMember]
        public long AktörId { get; set; }

        /// <summary>
        /// Om enbart information som avser aktören ska visas eller (om false) all information.
        /// </summary>
        [DataMember]
        public bool HämtaEndastAvtalFörAktör { get; set; }

        /// <summary>
        /// Ta med hyresobjekt (Hämtas i HyresObjektInfo)
        /// </summary>
        [DataMember]
        public bool HämtaHyresObjekt { get; set; }

        /// <summary>
        /// Ta med hyrestrapphus (Hämtas i HyresTrapphusInfo)
        /// </summary>
        [DataMember]
        public bool HämtaHyresTrapphus { get; set; }

        /// <summary>
        /// Ta med hyrestvätt
        /// </summary>
        [DataMember]
        public bool HämtaHyresTvättstuga { get; set; }

        /// <summary>
        /// Ta med HyresByggnad
        /// </summary>
        [DataMember]
        public bool HämtaHyresByggnad { get; set; }

        /// <summary>
        /// Ta med HyresAnläggning
        /// </summary>
        [DataMember]
        public bool HämtaHyresAnläggning { get; set; }

        /// <summary>
        /// Från antal radnummer i resultatet hämta objekt. Om null hämtas alla från Radnummer 1.
        /// </summary>
        [DataMember]
        public int? FrånRadnummer { get; set; }

        /// <summary>
        /// Till antal radnummer i resultatet hämta objekt. Om null hämtas alla till sista radnumret
        /// </summary>
        [DataMember]
        public int? TillRadnummer { get; set; }

        /// <summary>
        /// Like the other Hämta flags, this one defaults to false, so future agreements are only
        /// included when the caller asks for them. FrånRadnummer and TillRadnummer can be set
        /// independently. For example, only TillRadnummer 50 gives rows 1 to 50.
        /// </summary>
        [DataMember]
        public bool HämtaFramtidaAvtal { get; set; }
    }
}
