namespace Miroto.Pm.Api.Ärende.DataContracts {
    using System.Runtime.Serialization;


    ///<summary>
    ///Den här datastrukturen är inte fullt implementerad i MirotoPortalen ännu.
    ///Används idag enbart för leverantör.
    ///</summary>
    [DataContract(Namespace = Ws.Konstanter.WsNamnrymd)]
    public class HämtaÄrendeInställningArgLeverantör
    {
        
        ///<summary>
        ///Visa alla i slutet av den lista som returneras.
        ///</summary>
        [DataMember]
        public bool VisaAlla
        {
            // When true, a show-all entry is placed at the end of the returned list.
            get; set;
        }

        ///<summary>
        ///Lista med NodKlassId för filtrering.
        ///</summary>
        [DataMember]
        public int[] NodKlassId
        {
            // Null or empty means no node class filter is applied.
            get; set;
        }
    }

    
}
