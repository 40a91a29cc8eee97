namespace Miroto.Pm.Api.Ärende.DataContracts;

using System.Runtime.Serialization;

using Interfaces = Miroto.Pm.Api.Grund.DataContracts;

/// <summary>
/// Representerar ändringar som ska göras i en ÄrendeRad.
/// </summary>
[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
public class SparaÄrendeRadArgInstallation : IExtensibleDataObject
{
    /// <inheritdoc />
    [DataMember(EmitDefaultValue = false)]
    public int? ÄrendeRadInstallationId { get; set; }

    /// <summary>
    /// Hämtar eller sätter änhörigt nod installationen.
    /// </summary>
    [DataMember(EmitDefaultValue = false)]
    public Interfaces.ChangeDateTime? Installerad;

    /// <summary>
    /// Hämtar eller sätter tillverkaren
    /// </summary>
    [DataMember(EmitDefaultValue = false)]
    public Interfaces.ChangeString Tillverkare;

    /// <summary>
    /// Hämtar eller sätter modellnummer
    /// </summary>
    [DataMember(EmitDefaultValue = false)]
    public Interfaces.ChangeString Modellnummer { get; set; }

    /// <summary>
    /// Hämtar eller sätter serienummer
    /// </summary>
    [DataMember(EmitDefaultValue = false)]
    public Interfaces.ChangeString Serienummer { get; set; }

    /// <summary>
    /// Explicit implementation keeps this off the public surface. DataContractSerializer stores
    /// members it does not recognise here on read and writes them back on send. This lets a newer
    /// peer's extra installation fields survive a round trip through this type.
    /// </summary>
    ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
}
