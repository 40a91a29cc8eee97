namespace Miroto.Pm.Api.Ärende.DataContracts {
    using System;
    using System.Runtime.Serialization;


    /// <summary>
    /// Representerar ärendeUtlåtandeklass.
    /// </summary>
    [DataContract(Namespace = Ws.Konstanter.WsNamnrymd)]
    public class ÄrendeKontrollpunktUtlåtandeKlassInfo
    {

        /// <summary>
        /// Hämta eller sätter id.
        /// </summary>
        [DataMember]
        public short? ÄrendeKontrollpunktUtlåtandeKlassId
        {
            // Nullable short, so a class not yet saved carries no id.
            get;
            set;
        }

        /// <summary>
        /// Hämtar eller sätter beteckning.
        /// </summary>
        [DataMember]
        public string Beteckning
        {
            get;
            set;
        }

        ///<summary>
        /// Hämtar eller sätter klassificiering
        /// </summary>
        [DataMember]
        public short? Klassificiering
        {
            get;
            set;
        }

        /// <summary>
        /// Borttagen.
        /// </summary>
        [DataMember]
        public DateTime? Borttagen
        {
            get;
            set;
        }

        /// <summary>
        /// Hämtar eller sätter om utlåtandeklassen markerar åtgärd som ska utföras.
        /// </summary>
        [DataMember]
        public bool Åtgärdas
        {
            // True means a statement in this class requires an action.
            get;
            set;
        }

        /// <summary>
        /// Hämtar eller sätter om kommentarer ska skrivas på utlåtandeklassen.
        /// </summary>
        [DataMember]
        public bool Anmärkning
        {
            get;
            set;
        }



        ///<summary>
        ///Hämta eller sätter utlåtandeklass.
        ///</summary>
        [DataMember]
        public ÄrendeKontrollpunktUtlåtandeKlassGruppInfo UtlåtandeGrupp
        {
            // Each class belongs to at most one group; null means no group.
            get;
            set;
        }
    }
}
