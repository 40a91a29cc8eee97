/*
 * Save arguments with an optional Id, three ÄndringKälla-related values and an Internnotering.
 * Each member is dropped from the output when null, and ExtensionData carries unknown incoming
 * elements back out.
 */
namespace Miroto.Pm.Api.Ärende.DataContracts
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class SparaÄrendeRadArgÄndring : IExtensibleDataObject
    {
        [DataMember(EmitDefaultValue = false)]
        public long? Id { get; set; }

        /// <summary>
        /// The element name follows this property's spelling, ÄndrigKällaSystemId, so a sender must
        /// use exactly that name.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string ÄndrigKällaSystemId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int? ÄndringKällaId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string ÄndringKällaSystemName { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Internnotering { get; set; }

        ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
    }
}
