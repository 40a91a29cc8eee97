/*
 * Wraps a ChangeInt id for a save-row request. Through IExtensibleDataObject, elements the
 * contract does not know are kept in ExtensionData and written back on reserialization.
 */
using Miroto.Pm.Api.Grund.DataContracts;

using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts;

[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
public class SparaÄrendeRadArgUnderhållFondTransaktionTyp : IExtensibleDataObject
{
    [DataMember(EmitDefaultValue = false)]
    public ChangeInt UnderhållFondTransaktionTypId { get; set; }

    /// <summary>
    /// Implemented explicitly, so it stays off the public surface of the class but is still used by
    /// DataContractSerializer.
    /// </summary>
    ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
}
