/*
 * HämtaKonfigurationArg pairs bool flags with nullable type ids and can embed a HämtaNodKlassArg,
 * which HämtaNodKlassValbarArg also carries beside its own two flags.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using Newtonsoft.Json;
using Miroto.Common.Errors;
using Miroto.Pm.Api.NodStruktur.DataContracts;
using Miroto.Pm.Api.Ärende.DataContracts;
using Talranor.Files;

namespace Miroto.Pm.Api.Konfiguration.DataContracts;

[DataContract(Namespace = "http://schemas.fastighet.example/x1/pm/fastighet/ws/1")]
public class HämtaNodKlassValbarArg
{
    [DataMember]
    public bool HämtaNodKlassValbaraUtrymmen { get; set; }

    [DataMember]
    public bool Borttagna { get; set; }

    [DataMember(EmitDefaultValue = false)]
    public HämtaNodKlassArg HämtaNodKlassArg { get; set; }
}

[DataContract(Namespace = "http://schemas.fastighet.example/x1/pm/fastighet/ws/1")]
public class HämtaKonfigurationArg
{
    /// <summary>
    /// With EmitDefaultValue=false a false flag is left out of the message; a receiver
    /// deserializing it still sees false, the bool default.
    /// </summary>
    [DataMember(EmitDefaultValue = false)]
    public bool HämtaFelbeskrivningar { get; set; }

    [DataMember]
    public int? HämtaFelbeskrivningTypId { get; set; }

    [DataMember(EmitDefaultValue = false)]
    public bool HämtaNyckelhanteringTyp { get; set; }

    [DataMember]
    public int? HämtaNyckelhanteringTypId { get; set; }

    /// <summary>
    /// Omitted when null, so a request without a node-class filter carries no element for it.
    /// </summary>
    [DataMember(EmitDefaultValue = false)]
    public HämtaNodKlassArg HämtaNodKlassArg { get; set; }
}

[DataContract(Namespace = "http://schemas.fastighet.example/x1/pm/fastighet/ws/1")]
public class HämtaNodKlassArg
{
    /// <summary>
    /// NodTypId and NodKlassId are nullable, so 0 stays distinguishable from not given; unlike the
    /// flags above, they are emitted even when null.
    /// </summary>
    [DataMember]
    public int? NodTypId { get; set; }

    [DataMember]
    public string NodTypSystemName { get; set; }

    [DataMember]
    public int? NodKlassId { get; set; }

    [DataMember]
    public bool Borttagna { get; set; }
}
