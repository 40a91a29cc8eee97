namespace Miroto.Pm.Api.Ärende.DataContracts {
    using System.Runtime.Serialization;

    using NodStruktur.DataContracts;


    [DataContract(Namespace = Ws.Konstanter.WsNamnrymd)]
    public class ÄrendeNodStigDelNod
    {

        ///<summary>
        ///Hämtar eller sätter NodID.
        ///</summary>
        [DataMember(EmitDefaultValue = false)]
        public long NodId
        {
            // With EmitDefaultValue false, a zero id is not written at all.
            get;
            set;
        }

        ///<summary>
        ///Hämtar eller sätter Nodens beteckning.
        ///</summary>
        [DataMember(EmitDefaultValue = false)]
        public string Beteckning
        {
            get;
            set;
        }

        ///<summary>
        ///Hämtar eller sätter NodObjektets Underbeteckning.
        ///</summary>
        [DataMember(EmitDefaultValue = false)]
        public string Underbeteckning
        {
            get;
            set;
        }
    }
}
