using System.Runtime.Serialization;


namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    /// <summary>
    /// Argument för att visa en detaljerad lista med noder. Noder med samma nodtypsklass, men olika nodtyper kommer alltid visas oavsett
    /// vilken nodtypen valts som argument. Detta innebär att argumentet som avser att specificera en summering kan vara satt även om 
    /// noder som motsvarar argumentet inte visas. (specialfall p.g.a. det som ska nås med proceduren).
    /// </summary>
    [DataContract(Namespace = "http://schemas.fastighetsdata.example/x1/pm/fastighet/ws/1")]
    public class HämtaNodDetaljeradListaArg : HämtaNodDetaljeradArg
    {
        /// <summary>
        /// The default of true for WildCardSök only applies to objects built in code.
        /// DataContractSerializer runs no initializers when it deserializes, so a message that
        /// omits that element yields false.
        /// </summary>
        [DataMember]
        public Grund.DataContracts.HämtaFönsterArg FilterFönster { get; set; }
        /// <summary>
        /// Filter för vilken nodtyp som ska visas
        /// </summary>
        [DataMember]
        public string FilterNodTypReferensnamn { get; set; }
        /// <summary>
        /// Filter för vilken nodtypsgrupp (hela gruppen, d.v.s. ingen annan än den) som ska visas
        /// </summary>
        [DataMember]
        public string FilterNodTypGruppReferensnamn { get; set; }
        /// <summary>
        /// Filter för nodens nummer
        /// </summary>
        [DataMember]
        public string FilterNodNummer { get; set; }
        /// <summary>
        /// Filter för nodens adress
        /// </summary>
        [DataMember]
        public string FilterNodAdress { get; set; }
        /// <summary>
        /// Om wildcard på filtret för nodens nummer/adress ska vara aktivt.
        /// </summary>
        [DataMember]
        public bool WildCardSök { get; set; } = true;
    }
}
