namespace Miroto.Pm.Api.Ärende.DataContracts;

using System;
using System.Runtime.Serialization;

/// <summary>
/// Dataobjekt för att spara ärendekontrollpunkt.
/// </summary>
[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
public class SparaÄrendeRadKontrollpunktArgSkapa : IExtensibleDataObject
{
    /// <summary>
    /// Hämtar eller sätter Ärende.
    /// </summary>
    [DataMember(EmitDefaultValue = false)]
    public ÄrendeInfo Ärende { get; set; }

    /// <summary>
    /// Hämtar eller sätter Beteckning.
    /// </summary>
    [DataMember]
    public string Beteckning { get; set; }

    /// <summary>
    /// Hämtar eller sätter Borttagen.
    /// </summary>
    [DataMember]
    public DateTime? Borttagen { get; set; }

    /// <summary>
    /// Hämtar eller sätter ÄrendeKontrollpunktMallTyp.
    /// </summary>
    [DataMember]
    public short? ÄrendeKontrollpunktMallTypId { get; set; }

    /// <summary>
    /// Hämtar eller sätter NodKlassId.
    /// </summary>
    [DataMember]
    public int NodKlassId { get; set; }

    /// <summary>
    /// Hämtar eller sätter NodKlassIdAvser.
    /// </summary>
    [DataMember]
    public int? NodKlassIdAvser { get; set; }

    /// <summary>
    /// Hämtar eller sätter AnvändPåNodKlassId.
    /// </summary>
    [DataMember]
    public int AnvändPåNodKlassId { get; set; }

    /// <summary>
    /// Hämtar eller sätter utrymme Id.
    /// </summary>
    [DataMember]
    public long? utrymmeNodId { get; set; }

    /// <summary>
    /// Hämtar eller sätter ÄrendeRadKontrollpunktDataInfo.
    /// </summary>
    [DataMember]
    public ÄrendeRadKontrollpunktDataInfoInfo ÄrendeRadKontrollpunktDataInfo { get; set; }

    /// <inheritdoc/>
    ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
}
