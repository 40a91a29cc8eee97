namespace Miroto.Pm.Api.Ärende.DataContracts {
    using System;
    using System.Runtime.Serialization;

    using NodStruktur.DataContracts;


    [DataContract(Namespace = Ws.Konstanter.WsNamnrymd)]
    public class HämtaÄrendeinställningArgÅtgärdListaFilter
    {
        /// <summary>
        /// Hämtar eller sätter NodKlassId.
        /// </summary>
        [DataMember]
        public int? NodKlassId
        {
            // Id and reference name are alternative ways to name the node class.
            get;
            set;
        }

        /// <summary>
        /// Hämtar eller sätter NodKlassReferensnamn.
        /// </summary>
        [DataMember]
        public string NodKlassReferensnamn
        {
            get;
            set;
        }

        /// <summary>
        /// Hämtar eller sätter Nodklass- åtgärds id. Omöjligt att använda i många fall då typ styr vilket ID som egenskapen skall innehålla.
        /// </summary>
        [DataMember]
        public int? NodKlassÅtgärdId
        {
            // The kind of id this member must hold depends on the type, which often makes it
            // unusable.
            get;
            set;
        }

        /// <summary>
        /// Hämtar eller sätter id för ärendeklassen.
        /// </summary>
        [DataMember]
        public int? ÄrendeKlassId
        {
            get;
            set;
        }

        /// <summary>
        /// Hämtar eller sätter nodklassåtgärdanvändningstypid.
        /// </summary>
        [DataMember]
        public int? NodKlassÅtgärdAnvändningTypId
        {
            get;
            set;
        }

        /// <summary>
        /// Hämtar eller sätter nodklassåtgärdanvändningtyp.
        /// </summary>
        [DataMember]
        public string NodKlassÅtgärdAnvändningTypReferensnamn
        {
            get;
            set;
        }

        /// <summary>
        /// Hämtar eller sätter hämtautanmodellstyrning.
        /// </summary>
        [DataMember]
        public bool HämtaUtanModellstyrning
        {
            // Non-nullable bool, so an unset value means false.
            get;
            set;
        }

        /// <summary>
        /// Hämtar eller sätter id för modellstyrningen.
        /// </summary>
        [DataMember]
        public int? NodKlassÅtgärdStyrningId
        {
            get;
            set;
        }

        [DataMember]
        public int? OmFörälderNodKlassGruppId
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, so no date is sent when unset.
        /// </summary>
        [DataMember]
        public DateTime? Datum
        {
            get;
            set;
        }


        ///<summary>
        ///Nod klass åtgärd typ id.
        ///</summary>
        [DataMember]
        public int? NodKlassÅtgärdTypIdVald
        {
            get;
            set;
        }

        ///<summary>
        ///Systemnamnet.
        ///</summary>
        [DataMember]
        public string SystemName
        {
            get;
            set;
        }
    }
}
