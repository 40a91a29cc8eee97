/*
 * Carries a single Åtgärdas flag for saving a row. Because EmitDefaultValue is false, false is
 * omitted and reads back as false.
 */
using System.Runtime.Serialization;
using Miroto.Pm.WcfContracts.Fastighet;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = WebService.Namespace)]
    public class SparaÄrendeRadArgÅtgärdas : IExtensibleDataObject
    {
        [DataMember(EmitDefaultValue = false)]
        public bool Åtgärdas { get; set; }

        ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
    }
}
