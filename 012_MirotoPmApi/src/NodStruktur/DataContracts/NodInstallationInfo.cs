/*
 * Installation details for a node: model, product and serial numbers, a note, an Installerad date,
 * inheritance data and both a TillverkareInfo and a TillverkareFritext member. Every member sets
 * EmitDefaultValue to false. As a result, nulls, a zero NodInstallationId and a false Ärvd are all
 * left out of the message.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class NodInstallationInfo
    {
        [DataMember(EmitDefaultValue = false)]
        public long NodInstallationId { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public string Modellnummer { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public string Produktnummer { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public string Serienummer { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public string Internnotering { get; set; }
        /// <summary>
        /// Installerad is a public field rather than a property, and so is TillverkareFritext. Both
        /// are still serialized under their own names.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public DateTime? Installerad;
        /// <summary>
        /// False is never written, so readers must treat a missing Ärvd as false.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public bool Ärvd { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public string FrånNodBeteckning { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public string FrånNodNodTypBeteckning { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public TillverkareInfo Tillverkare { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public string TillverkareFritext;
    }
}
