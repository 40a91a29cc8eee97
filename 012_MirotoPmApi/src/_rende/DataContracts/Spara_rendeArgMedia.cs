/*
 * Save argument for one ärende media entry. It carries an optional ÄrendeMediaId, change wrappers
 * for removal and note, the owning ÄrendedId, the media payload and its file extension. Unknown
 * members are kept through IExtensibleDataObject.
 */
using System.Runtime.Serialization;
using Miroto.Pm.WcfContracts.Fastighet;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = WebService.Namespace)]
    public class SparaÄrendeArgMedia : IExtensibleDataObject
    {
        [DataMember(EmitDefaultValue = false)]
        public int? ÄrendeMediaId { get; set; }

        /// <summary>
        /// Borttagen and Notering are public fields, not properties. DataContractSerializer handles
        /// both alike, and a null field is left out.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public Grund.DataContracts.ChangeBool Borttagen;

        [DataMember(EmitDefaultValue = false)]
        public Grund.DataContracts.ChangeString Notering;

        /// <summary>
        /// EmitDefaultValue false on a non-nullable long means an id of 0 is not written, and the
        /// member reads back as 0 anyway.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public long ÄrendedId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public Media.DataContracts.SparaMediaArg Media { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string FileExtension { get; set; }

        ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
    }
}
