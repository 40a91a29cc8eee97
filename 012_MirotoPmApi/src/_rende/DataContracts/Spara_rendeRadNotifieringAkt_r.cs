/*
 * Save arguments that link a receiving aktör and a sending aktör to an Ärende, and optionally to
 * one ÄrendeRad. The ids are non-nullable longs with EmitDefaultValue false, so an id of 0 is left
 * out of the output and reads back as 0.
 */
#pragma warning disable CS1584,CS1573
namespace Miroto.Pm.Api.Ärende.DataContracts
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class SparaÄrendeRadNotifieringAktör : IExtensibleDataObject
    {
        [DataMember(EmitDefaultValue = false)]
        public long MottagandeAktörId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public long AvsändarAktörId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public long ÄrendeId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public long? ÄrendeRadId { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }
    }
}
