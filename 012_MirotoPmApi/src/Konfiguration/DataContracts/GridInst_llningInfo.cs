/*
 * GridInställningInfo holds a GridSystemname, a nullable Borttagen timestamp and a list of
 * GridInställningKolumnInfo entries; each entry points back through GridInställningId and carries
 * an AktörId, a KolumnId and that column's index, width, flags, filter and direction.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Miroto.Pm.Api.Konfiguration.DataContracts;

[DataContract(Namespace = "http://schemas.fastighet.example/x1/pm/fastighet/ws/1")]
public class GridInställningInfo
{
    [DataMember]
    public int Id { get; set; }

    [DataMember]
    public string GridSystemname { get; set; }

    /// <summary>
    /// EmitDefaultValue is left at true, so a null Borttagen is written as an explicit nil element.
    /// </summary>
    [DataMember]
    public DateTime? Borttagen { get; set; }

    [DataMember]
    public List<GridInställningKolumnInfo> Kolumner { get; set; }
}

[DataContract(Namespace = "http://schemas.fastighet.example/x1/pm/fastighet/ws/1")]
public class GridInställningKolumnInfo
{
    [DataMember]
    public int Id { get; set; }

    [DataMember]
    public DateTime? Borttagen { get; set; }

    [DataMember]
    public int GridInställningId { get; set; }

    [DataMember]
    public long AktörId { get; set; }

    [DataMember]
    public string KolumnId { get; set; }

    [DataMember]
    public int KolumnIndex { get; set; }

    /// <summary>
    /// KolumnBredd and KolumnRiktning are nullable, so a missing value is sent as nil rather than
    /// 0.
    /// </summary>
    [DataMember]
    public int? KolumnBredd { get; set; }

    [DataMember]
    public bool KolumnDold { get; set; }

    [DataMember]
    public bool KolumnGrupperad { get; set; }

    [DataMember]
    public string KolumnFilter { get; set; }

    [DataMember]
    public int? KolumnRiktning { get; set; }
}
