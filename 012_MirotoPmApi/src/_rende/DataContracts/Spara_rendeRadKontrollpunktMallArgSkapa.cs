namespace Miroto.Pm.Api.Ärende.DataContracts {
    using System.Runtime.Serialization;

    using NodStruktur.DataContracts;


    /// <summary>
    /// Representerar ärendearg för att skapa kontrollpunktsmallar.
    /// </summary>
    [DataContract(Namespace = Ws.Konstanter.WsNamnrymd)]
    public class SparaÄrendeRadKontrollpunktMallArgSkapa : IExtensibleDataObject
    {
        /// <summary>
        /// Hämta eller sätt ärenden id.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public ÄrendeInfo Ärende
        {
            // Members with EmitDefaultValue false are left out of the message when null.
            get;
            set;
        }

        /// <summary>
        /// Hämta eller sätt ärende typ.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public NodKlassReferens ÄrendeTyp
        {
            get;
            set;
        }

        /// <summary>
        /// Hämta eller sätt kontrollpunktmalltyp.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public short? KontrollpunktMallTypId
        {
            // Nullable, so omitting it leaves the template type unspecified.
            get;
            set;
        }

        /// <inheritdoc />
        ExtensionDataObject IExtensibleDataObject.ExtensionData
        {
            // Keeps members unknown to this contract version across a round trip.
            get;
            set;
        }


    }
}
