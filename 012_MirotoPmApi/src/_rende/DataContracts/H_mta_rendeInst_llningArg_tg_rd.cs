namespace Miroto.Pm.Api.Ärende.DataContracts {
    using System.Runtime.Serialization;


    ///<summary>
    ///Den här datastrukturen är inte fullt implementerad i MirotoPortalen ännu.
    ///Används idag enbart för åtgärd.
    ///</summary>
    [DataContract(Namespace = Ws.Konstanter.WsNamnrymd)]
    public class HämtaÄrendeinställningArgÅtgärd
    {

        ///<summary>
        ///Hämta lista av 'NodKlassÅtgärdTypInfo' enligt filterkriterier.
        ///Filtrera endast resultat om egenskapen är satt.
        ///</summary>
        [DataMember]
        public HämtaÄrendeinställningArgÅtgärdListaFilter HämtaÅtgärdTypListaFilter
        {
            // Only applied when set; null returns the list unfiltered.
            get;
            set;
        }

        ///<summary>
        ///Skall lista över 'NodKlassÅtgärdTypInfo' hämtas?
        ///</summary>
        [DataMember]
        public bool HämtaÅtgärdTypLista
        {
            // The two lists are fetched independently; each flag controls one list.
            get;
            set;
        }

        ///<summary>
        ///Skall lista över 'NodKlassÅtgärdInfo' hämtas?
        ///</summary>
        [DataMember]
        public bool HämtaÅtgärdLista
        {
            get; set;
        }
    }
}
