namespace Miroto.Pm.Api.Ärende.DataContracts {
    using System;
    using System.Runtime.Serialization;

    using NodStruktur.DataContracts;


    ///<summary>
    ///Info-data för kontrollpunktmalltyp
    ///</summary>
    [DataContract(Namespace = Ws.Konstanter.WsNamnrymd)]
    public class ÄrendeKontrollpunktMallTypInfo
    {

        ///<summary>
        ///Hämtar eller sätter id.
        ///</summary>
        [DataMember]
        public short ÄrendeKontrollpunktMallTypId
        {
            get;
            set;
        }

        ///<summary>
        ///Hämtar eller sätter beteckning.
        ///</summary>
        [DataMember]
        public string Beteckning
        {
            get;
            set;
        }

        ///<summary>
        ///Hämta eller sätt om borttagen har satt borttagendatum.
        ///</summary>
        [DataMember]
        public DateTime? Borttagen
        {
            get;
            set;
        }


        ///<summary>
        ///Hämta eller sätter senast ändrad.
        ///</summary>
        [DataMember]
        public DateTime SenastÄndrad
        {
            // Non-nullable, unlike Borttagen; an unset value deserializes as DateTime.MinValue.
            get;
            set;
        }

        ///<summary>
        ///Hämta eller sätt nodKlass som den ska användas på.
        ///</summary>
        [DataMember]
        public NodKlassInfo AnvändPåNodKlass
        {
            get;
            set;
        }

        ///<summary>
        ///Hämta eller sätter utlåtandegrupp.
        ///</summary>
        [DataMember]
        public ÄrendeKontrollpunktUtlåtandeKlassGruppInfo UtlåtandeGrupp
        {
            // Null means the template type has no statement group.
            get;
            set;
        }

        ///<summary>
        ///Hämtar eller sätter nodKlassAnvändningTyp.
        ///</summary>
        [DataMember]
        public NodKlassAnvändningTypInfo NodKlassAnvändningTyp
        {
            get;
            set;
        }
    }
}
