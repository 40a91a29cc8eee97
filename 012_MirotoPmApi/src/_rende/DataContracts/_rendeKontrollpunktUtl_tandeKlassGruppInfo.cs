namespace Miroto.Pm.Api.Ärende.DataContracts {
    using System;
    using System.Runtime.Serialization;


    /// <summary>
    /// Representerar ärendeUtlåtandeklassgrupp.
    /// </summary>
    [DataContract(Namespace = Ws.Konstanter.WsNamnrymd)]
    public class ÄrendeKontrollpunktUtlåtandeKlassGruppInfo
    {


        ///<summary>
        ///Hämta eller sätter id.
        ///</summary>
        [DataMember]
        public short ÄrendeKontrollpunktUtlåtandeKlassGruppId
        {
            // Non-nullable short; an unset id arrives as zero.
            get;
            set;
        }


        ///<summary>
        ///Borttagen.
        ///</summary>
        [DataMember]
        public DateTime? Borttagen
        {
            // A non-null value marks the group as removed.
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
    }
}
