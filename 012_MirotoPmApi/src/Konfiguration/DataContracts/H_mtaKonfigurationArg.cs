/*
 * ObjektTypInfo combines a NodKlass id and beteckning with a nested NodklassGruppInfo and arrays
 * of ObjektStorlekInfo and ObjekttypAvtalTypInfo entries.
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
public class NodklassGruppInfo
{
    [DataMember]
    public string Beteckning { get; set; }

    [DataMember]
    public int NodKlassGruppId { get; set; }
}

[DataContract(Namespace = "http://schemas.fastighet.example/x1/pm/fastighet/ws/1")]
public class ObjektStorlekInfo
{
    [DataMember]
    public string SystemNamn { get; set; }

    [DataMember]
    public string Beteckning { get; set; }
}

[DataContract(Namespace = "http://schemas.fastighet.example/x1/pm/fastighet/ws/1")]
public class ObjekttypAvtalTypInfo
{
    [DataMember]
    public int AvtalTypId { get; set; }

    [DataMember]
    public string AvtalTypBeteckning { get; set; }

    [DataMember]
    public int ObjektTypId { get; set; }
}

[DataContract(Namespace = "http://schemas.fastighet.example/x1/pm/fastighet/ws/1")]
public class ObjektTypInfo
{
    [DataMember]
    public string NodKlassbeteckning { get; set; }

    [DataMember]
    public int NodKlassId { get; set; }

    /// <summary>
    /// Nests the whole group record, with its Beteckning, instead of only its NodKlassGruppId.
    /// </summary>
    [DataMember]
    public NodklassGruppInfo NodKlassGrupp { get; set; }

    /// <summary>
    /// Both arrays are emitted even when null, so a missing list arrives as a nil element rather
    /// than being left out.
    /// </summary>
    [DataMember]
    public ObjektStorlekInfo[] ObjektStorlek { get; set; }

    [DataMember]
    public ObjekttypAvtalTypInfo[] ObjektAvtalTypInfo { get; set; }
}
