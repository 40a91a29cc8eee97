/*
 * KonfigurationInfo bundles optional configuration lists, one NodKlassÅtgärdInfo and an IdAttÄndra
 * id; SparaKonfigurationArg inherits all of them and adds a Fom/Tom date pair.
 */
using Miroto.Common.Errors;
using Miroto.Pm.Api.NodStruktur.DataContracts;
using Miroto.Pm.Api.Ärende.DataContracts;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Miroto.Pm.Api.Konfiguration.DataContracts;

[DataContract(Namespace = "http://schemas.fastighet.example/x1/pm/fastighet/ws/1")]
public class KonfigurationInfo
{
    /// <summary>
    /// Every member of this class uses EmitDefaultValue=false, so null lists and a null IdAttÄndra
    /// are simply omitted from the message.
    /// </summary>
    [DataMember(EmitDefaultValue = false)]
    public int? IdAttÄndra { get; set; }

    [DataMember(EmitDefaultValue = false)]
    public List<NodKlassInfo> NodKlass { get; set; }

    [DataMember(EmitDefaultValue = false)]
    public List<NodTypGruppInfo> NodTypGrupp { get; set; }

    [DataMember(EmitDefaultValue = false)]
    public NodKlassÅtgärdInfo Åtgärd { get; set; }

    [DataMember(EmitDefaultValue = false)]
    public List<ÄrendeFelbeskrivningTypInfo> Felbeskrivning { get; set; }

    [DataMember(EmitDefaultValue = false)]
    public List<ÄrendeNyckelhanteringTypInfo> Nyckehantering { get; set; }
}

[DataContract(Namespace = "http://schemas.fastighet.example/x1/pm/fastighet/ws/1")]
public class SparaKonfigurationArg : KonfigurationInfo
{
    /// <summary>
    /// Fom and Tom are non-nullable, so DateTime.MinValue, their default, is the value that gets
    /// omitted and read back when a date is not set.
    /// </summary>
    [DataMember(EmitDefaultValue = false)]
    public DateTime Fom { get; set; }

    [DataMember(EmitDefaultValue = false)]
    public DateTime Tom { get; set; }
}
