/*
 * Save arguments for an Ärende underskrift. Every member is left out of the output when it holds
 * its default value, so a sender transmits only what it sets. Through IExtensibleDataObject,
 * unknown incoming elements are kept in ExtensionData and written back out.
 */
#pragma warning disable CS1573
namespace Miroto.Pm.Api.Ärende.DataContracts
{
    using System.Runtime.Serialization;
    using Grund.DataContracts;
    using Media.DataContracts;

    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class SparaÄrendeArgUnderskrift : IExtensibleDataObject
    {
        /// <summary>
        /// Borttagen and Notering are public fields rather than properties. DataMember serializes
        /// them the same way, and a null value is dropped.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public ChangeBool Borttagen;

        [DataMember(EmitDefaultValue = false)]
        public ChangeString Notering;

        [DataMember(EmitDefaultValue = false)]
        public int? ÄrendeUnderskriftId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string ÄrendedId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SparaUnderskriftArg Media { get; set; }

        ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
    }
}
