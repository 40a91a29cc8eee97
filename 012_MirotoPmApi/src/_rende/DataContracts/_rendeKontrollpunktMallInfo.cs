namespace Miroto.Pm.Api.Ärende.DataContracts {
    using System;
    using System.Runtime.Serialization;

    using NodStruktur.DataContracts;


    /// <summary>
    /// A template refers to its group by id only, while the template type holds the whole group
    /// object.
    /// </summary>
    [DataContract(Namespace = Ws.Konstanter.WsNamnrymd)]
    public class ÄrendeKontrollpunktMallInfo
    {

        ///<summary>
        ///Hämta eller sätt Id.
        ///</summary>
        [DataMember]
        public int ÄrendeKontrollpunktMallId
        {
            get;
            set;
        }

        ///<summary>
        ///Hämtar eller sätt beteckning.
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
        ///Hämta eller sätt typ.
        ///</summary>
        [DataMember]
        public ÄrendeKontrollpunktMallTypInfo MallTyp
        {
            get;
            set;
        }

        ///<summary>
        ///Hämta eller sätt nod klass.
        ///</summary>
        [DataMember]
        public NodKlassInfo NodKlass
        {
            get;
            set;
        }

        ///<summary>
        ///Hämta eller sätt avser NodKlass.
        ///</summary>
        [DataMember]
        public NodKlassInfo AvserNodKlass
        {
            get;
            set;
        }

        ///<summary>
        ///Hämta eller sätt NodId.
        ///</summary>
        [DataMember]
        public NodInfo Nod
        {
            get;
            set;
        }

        ///<summary>
        ///Hämtar eller sätter UtlåtandeGrupp.
        ///</summary>
        [DataMember]
        public short? ÄrendeKontrollpunktUtlåtandeKlassGruppId
        {
            // Nullable, so a template need not belong to a statement group.
            get;
            set;
        }


        ///<summary>
        ///Hämta eller sätt den senaste data för kontroll punkt mall info.
        ///</summary>
        [DataMember]
        public ÄrendeKontrollpunktMallDataInfoInfo ÄrendeKontrollpunktMallData
        {
            get;
            set;
        }

        ///<summary>
        ///Hämtar eller sätt hjälptext för feltexten.
        ///</summary>
        [DataMember]
        public string HjälpText
        {
            get;
            set;
        }
    }
}
