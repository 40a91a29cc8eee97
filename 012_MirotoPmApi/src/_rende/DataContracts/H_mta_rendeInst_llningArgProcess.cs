namespace Miroto.Pm.Api.Ärende.DataContracts {
    using System.Runtime.Serialization;


    ///<summary>
    ///Den här datastrukturen är inte fullt implementerad i MirotoPortalen ännu.
    ///Används idag enbart för process.
    ///</summary>
    [DataContract(Namespace = Ws.Konstanter.WsNamnrymd)]
    public class HämtaÄrendeinställningArgProcess
    {

        ///<summary>
        ///Hämta process definition steg lista
        ///</summary>
        [DataMember]
        public bool HämtaProcessDefinitionStegLista
        {
            // False means the step list of the process definition is not fetched.
            get;
            set;
        }
        
    }
}
