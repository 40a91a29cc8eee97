namespace Miroto.Pm.Api.Ärende.DataContracts {
    using System.Runtime.Serialization;


    /// <summary>
    /// Representerar ärendearg för kontrollpunktsutlåtande.
    /// </summary>
    [DataContract(Namespace = Ws.Konstanter.WsNamnrymd)]
    public class SparaÄrendeRadArgKontrollpunktUtlåtande : ÄrendeKontrollpunktUtlåtandeInfo, IExtensibleDataObject
    {

        /// <summary>
        /// Hämtar eller sätter om noteringen ska uppdateras. Om false läggs notering enbart om noteringsfältet är tomt eller om noteringen redan finns registrerad.
        /// </summary>
        [DataMember]
        public bool UppdateraNotering
        {
            // When false, the note is only written if the note field is empty or the note is
            // already registered.
            get;
            set;
        }

        /// <summary>
        /// Eventuell ärenderad som ska tas bort.
        /// </summary>
        [DataMember]
        public bool TaBortÄrendeRad
        {
            get;
            set;
        }

        /// <summary>
        /// Hämtar eller sätter om kontrollpunkten är åtgärdad.
        /// </summary>
        [DataMember]
        public bool Åtgärdas
        {
            get;
            set;
        }

        ///<see cref="ÄrendeKontrollpunktInfo.ÄrendeRadKontrollpunktId"/>
        [DataMember]
        public long ÄrendeRadKontrollpunktUtlåtandeId
        {
            // This member hides the nullable ÄrendeRadKontrollpunktUtlåtandeId inherited from the
            // base class with a non-nullable long, so a missing value arrives as zero rather than
            // null.
            get;
            set;
        }

        /// <inheritdoc />
        ExtensionDataObject IExtensibleDataObject.ExtensionData
        {
            // Holds members from newer contract versions that this type does not know, so they
            // survive a read-modify-write round trip.
            get;
            set;
        }
    }
}
