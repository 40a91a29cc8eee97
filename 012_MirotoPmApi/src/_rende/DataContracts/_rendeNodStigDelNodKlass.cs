namespace Miroto.Pm.Api.Ärende.DataContracts {
    using System.Runtime.Serialization;

    using NodStruktur.DataContracts;


    [DataContract(Namespace = Ws.Konstanter.WsNamnrymd)]
    public class ÄrendeNodStigDelNodKlass
    {

        ///<summary>
        ///Hämtar eller sätter NodObjektens typ id.
        ///</summary>
        [DataMember(EmitDefaultValue = false)]
        public int NodKlassId
        {
            // With EmitDefaultValue false, a zero class id is not written at all.
            get;
            set;
        }

        ///<summary>
        ///Hämtar eller sätter NodObjektens typ.
        ///</summary>
        [DataMember(EmitDefaultValue = false)]
        public string Beteckning
        {
            get;
            set;
        }

        ///<summary>
        ///Hämtar eller sätter Nod klasser nummer.
        ///</summary>
        [DataMember(EmitDefaultValue = false)]
        public string Nummer
        {
            // Number is held as text, so leading zeros and letters are kept.
            get;
            set;
        }
    }
}
