namespace Miroto.Pm.Api.Ärende.DataContracts;

using System.Runtime.Serialization;

/// <summary>
/// KopieraÄrenderaderArg.
/// </summary>
[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
public class KopieraÄrenderaderArg : IExtensibleDataObject
{
    /// <summary>
    /// Hämtar eller sätter Ursprungligt ärendes ID, varifrån informationen ska kopieras.
    /// </summary>
    [DataMember(EmitDefaultValue = false)]
    public long FrånÄrendeId { get; set; }

    /// <summary>
    /// Hämtar eller sätter Ärendets ID som informationen ska kopieras in till och som är målärendet.
    /// </summary>
    [DataMember(EmitDefaultValue = false)]
    public long TillÄrendeId { get; set; }

    /// <summary>
    /// Hämtar eller sätter Ärendetradernas ID som informationen ska kopieras in från
    /// </summary>
    [DataMember(EmitDefaultValue = false)]
    public int[] FrånÄrendeRadId { get; set; }

    /// <summary>
    /// Hämtar eller sätter om ärenderadens media ska kopieras till ärendet.
    /// </summary>
    [DataMember(EmitDefaultValue = false)]
    public bool KopieraÄrendeRadMedia { get; set; }

    /// <summary>
    /// Hämtar eller sätter om ärenderadens beskrivning ska kopieras till ärendet.
    /// </summary>
    [DataMember(EmitDefaultValue = false)]
    public bool KopieraÄrendeRadBeskrivning { get; set; }

    /// <summary>
    /// Hämtar eller sätter om ärenderadens noteringar ska kopieras till ärendet.
    /// </summary>
    [DataMember(EmitDefaultValue = false)]
    public bool KopieraÄrendeRadNoteringar { get; set; }

    /// <summary>
    /// Hämtar eller sätter om ärenderadens debiteringar ska kopieras till ärendet.
    /// </summary>
    [DataMember(EmitDefaultValue = false)]
    public bool KopieraÄrendeRadDebitering { get; set; }

    /// <summary>
    /// Hämtar eller sätter om ärenderadens åtgärder ska kopieras till ärendet.
    /// </summary>
    [DataMember(EmitDefaultValue = false)]
    public bool KopieraÄrendeRadÅtgärd { get; set; }

    /// <summary>
    /// Extra data members from a newer peer are kept here and sent back unchanged. Because every
    /// member above uses EmitDefaultValue = false, zero ids and false flags are left off the wire.
    /// A receiver still reads them as 0 and false.
    /// </summary>
    ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
}
