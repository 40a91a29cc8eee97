namespace Miroto.Pm.Api.Ärende.DataContracts {
    using System;
    using System.Runtime.Serialization;


    /// <summary>
    /// Representerar ärenderadkontrollpunktsutlåtande.
    /// </summary>
    [DataContract(Namespace = Ws.Konstanter.WsNamnrymd)]
    public class ÄrendeKontrollpunktUtlåtandeInfo
    {

        /// <summary>
        /// Hämtar eller sätter id.
        /// </summary>
        [DataMember]
        public long Id
        {
            get;
            set;
        }

        /// <summary>
        /// Hämtar eller sätter id för ärenderadkontrollpunktsutlåtande.
        /// </summary>
        [DataMember]
        public long? ÄrendeRadKontrollpunktUtlåtandeId
        {
            // Nullable, so a statement that has not yet been saved can travel without an id.
            get;
            set;
        }

        /// <summary>
        /// Hämtar eller sätter ärenderadkontrollpunkt.
        /// </summary>
        [DataMember]
        public ÄrendeRadKontrollpunktInfo ÄrendeRadKontrollpunkt
        {
            get;
            set;
        }

        /// <summary>
        /// Hämtar eller sätter ärendekontrollpunktutlåtandeklass.
        /// </summary>
        [DataMember]
        public ÄrendeKontrollpunktUtlåtandeKlassInfo ÄrendeKontrollpunktUtlåtandeKlass
        {
            get;
            set;
        }

        /// <summary>
        /// Hämtar eller sätter senast ändrad.
        /// </summary>
        [DataMember]
        public DateTime? SenastÄndrad
        {
            get;
            set;
        }

        /// <summary>
        /// Hämtar eller sätter borttagen.
        /// </summary>
        [DataMember]
        public DateTime? Borttagen
        {
            // A non-null value marks the statement as removed; null means it is active.
            get;
            set;
        }

        /// <summary>
        /// Hämtar eller sätter notering.
        /// </summary>
        [DataMember]
        public string Notering
        {
            get;
            set;
        }

        /// <summary>
        /// Hämtar eller sätter ärenderadkontrollpunktdatainfo.
        /// </summary>
        [DataMember]
        public ÄrendeRadKontrollpunktDataInfoInfo ÄrendeRadKontrollpunktDataInfo
        {
            // Shares its type with the same-named member on ÄrendeRadKontrollpunktInfo, so both
            // sides of the link can carry the checkpoint data.
            get;
            set;
        }
    }
}
