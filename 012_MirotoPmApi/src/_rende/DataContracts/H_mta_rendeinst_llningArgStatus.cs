namespace Miroto.Pm.Api.Ärende.DataContracts {
    using System.Runtime.Serialization;


    ///<summary>
    ///Den här datastrukturen är inte fullt implementerad i MirotoPortalen ännu.
    ///Används idag enbart för status.
    ///</summary>
    [DataContract(Namespace = Ws.Konstanter.WsNamnrymd)]
    public class HämtaÄrendeinställningArgStatus
    {
        
    }
}
