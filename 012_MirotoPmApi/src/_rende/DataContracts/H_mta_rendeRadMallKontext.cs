namespace Miroto.Pm.Api.Ärende.DataContracts;

using System.Runtime.Serialization;

using Miroto.Pm.Api.NodStruktur.DataContracts;

/// <summary>
/// Kontext för hämtning av ärenderadmall.
/// </summary>
[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
public class HämtaÄrendeRadMallKontext
{
    /// <summary>
    /// Hämtar eller sätter ärendeklassen.
    /// </summary>
    [DataMember]
    public NodKlassReferens ÄrendeKlass { get; set; }

    /// <summary>
    /// Hämtar eller sätter ärenderadens id.
    /// </summary>
    [DataMember]
    public int? ÄrendeRadId { get; set; }

    /// <summary>
    /// Hämtar eller sätter ärendets id.
    /// </summary>
    [DataMember]
    public long? ÄrendeId { get; set; }

    /// <summary>
    /// Hämtar eller sätter om mallen avser ändring av ärenderad.
    /// </summary>
    [DataMember]
    public bool MallFörÄndraÄrendeRad { get; set; }
}
