namespace Miroto.Pm.Api.Ärende.DataContracts
{
    using System.Runtime.Serialization;

    using Miroto.Pm.Api.Grund.DataContracts;

    /// <summary>
    /// Dataobjekt för ärenderadmall.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeRadMallInfo : IExtensibleDataObject
    {
        /// <summary>
        /// Hämtar eller sätter deltagarna.
        /// </summary>
        [DataMember]
        public ÄrendeRadMallInfoDeltagare[] Deltagare { get; set; }

        /// <summary>
        /// Hämtar eller sätter listan.
        /// </summary>
        [DataMember]
        public ÄrendeRadMallInfoDeltagare[] Lista { get; set; }

        /// <summary>
        /// Hämtar eller sätter processtegshändelserna.
        /// </summary>
        [DataMember]
        public ÄrendeRadProcessStegHändelseInfo[] ProcessStegHändelser { get; set; }

        /// <summary>
        /// Unknown members sent by a peer are kept here during deserialization and written out
        /// again. Deltagare, Lista and ProcessStegHändelser can be null when absent, so readers
        /// must check before iterating.
        /// </summary>
        ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
    }

    /// <summary>
    /// Dataobjekt för kontaktinformation
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeRadMallInfoKontakt : IExtensibleDataObject
    {
        /// <summary>
        /// Hämtar eller sätter namnet på kontaktpersonen.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public ChangeString Namn { get; set; }

        /// <summary>
        /// Hämtar eller sätter telefonnumret till kontaktpersonen.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public ChangeString Telefon { get; set; }

        /// <summary>
        /// Hämtar eller sätter aktörIdt på kontaktpersonen.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public ChangeNullableLong AktörId { get; set; }

        /// <summary>
        /// Stores unrecognised contact members so they round-trip. With EmitDefaultValue = false, a
        /// null Namn, Telefon or AktörId is omitted rather than sent. This keeps an absent change
        /// distinct from one that sets a value.
        /// </summary>
        ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
    }
}
