/*
 * Data contracts around ÄrendeMallÅterkommande: the two Spara…Arg classes are flat argument shapes
 * that refer to related records by ids such as NodId and ÄrendeKlassId, while the two …Info
 * classes nest full records, an occurrence holding its ÄrendeMallÅterkommandeInfo, which in turn
 * holds ÄrendeKlass, ÄrendeKontrollPunktMallTyp, Schema and ÄndringInfo entries. Both the save
 * argument and the returned template carry arrays of ÄrendeMallÅterkommandeAktörInfo. All members
 * keep the default EmitDefaultValue, so nulls are written as nil elements.
 */
using Miroto.Common.Errors;
using Miroto.Pm.Api.Aktör.DataContracts;
using Miroto.Pm.Api.Ärende.DataContracts;
using Miroto.Pm.Api.Ändring.DataContracts;
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Miroto.Pm.Api.Rondering.DataContracts;

[DataContract(Namespace = "http://schemas.fastighet.example/x1/pm/fastighet/ws/1")]
public class SparaÄrendeMallÅterkommandeTillfälleArg
{
    /// <summary>
    /// Id is nullable while the two link ids are not, so an unset NodId or ÄrendeMallÅterkommandeId
    /// is sent as 0 rather than omitted.
    /// </summary>
    [DataMember]
    public long? Id { get; set; }

    [DataMember]
    public long NodId { get; set; }

    [DataMember]
    public long ÄrendeMallÅterkommandeId { get; set; }

    /// <summary>
    /// Borttagen is a bool here, while the Aktör entries use a nullable DateTime of the same name.
    /// </summary>
    [DataMember]
    public bool Borttagen { get; set; }

    [DataMember]
    public string Beteckning { get; set; }

    [DataMember]
    public string Notering { get; set; }

    [DataMember]
    public DateTime? UtförtDatum { get; set; }

    [DataMember]
    public DateTime? PlaneratDatum { get; set; }

    [DataMember]
    public DateTime? SkapatDatum { get; set; }

    [DataMember]
    public bool ManuelltSkapad { get; set; }
}

[DataContract(Namespace = "http://schemas.fastighet.example/x1/pm/fastighet/ws/1")]
public class ÄrendeMallÅterkommandeAktörInfo
{
    [DataMember]
    public int Id { get; set; }

    [DataMember]
    public DateTime? Borttagen { get; set; }

    [DataMember]
    public ÄrendeAktörRollTypInfo ÄrendeAktörRollTyp { get; set; }

    [DataMember]
    public AktörNodInfo Aktör { get; set; }

    [DataMember]
    public ÄrendeMallÅterkommandeAktörNodUppslagInfo AktörNodUppslag { get; set; }

    [DataMember]
    public int VäljAutomatisktAntalAktörerVidNytt { get; set; }

    /// <summary>
    /// Tom may be null while Fom always carries a value, DateTime.MinValue when unset.
    /// </summary>
    [DataMember]
    public DateTime Fom { get; set; }

    [DataMember]
    public DateTime? Tom { get; set; }

    [DataMember]
    public string ÄrendeAktörKontextNamn { get; set; }

    [DataMember]
    public string ÄrendeAktörKontextReferensNamn { get; set; }
}

[DataContract(Namespace = "http://schemas.fastighet.example/x1/pm/fastighet/ws/1")]
public class SparaÄrendeMallÅterkommandeArg
{
    [DataMember]
    public long? Id { get; set; }

    [DataMember]
    public long NodId { get; set; }

    [DataMember]
    public int ÄrendeKlassId { get; set; }

    [DataMember]
    public short ÄrendeKontrollPunktMallTypId { get; set; }

    [DataMember]
    public ÄrendeMallÅterkommandeAktörInfo[] ÄrendeMallÅterkommandeAktör { get; set; }

    [DataMember]
    public string Notering { get; set; }

    /// <summary>
    /// SkapaDagarInnan is a nullable short and BevakningDagarEfter a nullable byte, so the latter
    /// holds only 0 to 255 or null; the same pair appears on ÄrendeMallÅterkommandeInfo.
    /// </summary>
    [DataMember]
    public short? SkapaDagarInnan { get; set; }

    [DataMember]
    public byte? BevakningDagarEfter { get; set; }

    /// <summary>
    /// The returned template exposes BesiktningEndastMedKontrollpunkter instead; the names differ,
    /// so a mapper between the types cannot copy this flag by name.
    /// </summary>
    [DataMember]
    public bool BesiktningUtanKontrollpunkter { get; set; }

    [DataMember]
    public bool MassGodkänn { get; set; }

    [DataMember]
    public int? SchemaId { get; set; }

    [DataMember]
    public long SkapadAvAktörId { get; set; }

    [DataMember]
    public bool SkapaKalenderbokning { get; set; }
}

[DataContract(Namespace = "http://schemas.fastighet.example/x1/pm/fastighet/ws/1")]
public class ÄrendeMallÅterkommandeTillfälleInfo
{
    [DataMember]
    public long Id { get; set; }

    [DataMember]
    public bool Borttagen { get; set; }

    [DataMember]
    public string Beteckning { get; set; }

    [DataMember]
    public string Notering { get; set; }

    [DataMember]
    public DateTime? UtförtDatum { get; set; }

    [DataMember]
    public DateTime? PlaneratDatum { get; set; }

    [DataMember]
    public DateTime? SkapatDatum { get; set; }

    [DataMember]
    public bool ManuelltSkapad { get; set; }

    [DataMember]
    public bool NodLänkBorttagen { get; set; }

    /// <summary>
    /// Nests the whole template record rather than an id, so each occurrence carries its template's
    /// data with it.
    /// </summary>
    [DataMember]
    public ÄrendeMallÅterkommandeInfo ÄrendeMallÅterkommande { get; set; }

    /// <summary>
    /// Id of the case the occurrence is linked to, or null when it has none.
    /// </summary>
    [DataMember]
    public long? ÄrendeId { get; set; }

    /// <summary>
    /// Nullable here, while SparaÄrendeMallÅterkommandeArg declares SkapadAvAktörId as a plain
    /// long.
    /// </summary>
    [DataMember]
    public long? SkapadAvAktörId { get; set; }
}

[DataContract(Namespace = "http://schemas.fastighet.example/x1/pm/fastighet/ws/1")]
public class ÄrendeMallÅterkommandeInfo
{
    [DataMember]
    public long Id { get; set; }

    [DataMember]
    public DateTime Fom { get; set; }

    [DataMember]
    public DateTime Tom { get; set; }

    [DataMember]
    public string Beteckning { get; set; }

    [DataMember]
    public ÄrendeKlassEnkelInfo ÄrendeKlass { get; set; }

    [DataMember]
    public ÄrendeKontrollpunktMallTypInfo ÄrendeKontrollPunktMallTyp { get; set; }

    [DataMember]
    public ÄrendeMallÅterkommandeAktörInfo[] ÄrendeMallÅterkommandeAktör { get; set; }

    [DataMember]
    public string Notering { get; set; }

    [DataMember]
    public short? SkapaDagarInnan { get; set; }

    [DataMember]
    public byte? BevakningDagarEfter { get; set; }

    [DataMember]
    public bool MassGodkänn { get; set; }

    [DataMember]
    public ÄndringInfo[] Ändring { get; set; }

    [DataMember]
    public bool BesiktningEndastMedKontrollpunkter { get; set; }

    /// <summary>
    /// The type is written with a partial namespace path that resolves through the enclosing
    /// namespaces, since no using directive imports it.
    /// </summary>
    [DataMember]
    public Schema.DataContracts.SchemaInfo Schema { get; set; }

    [DataMember]
    public bool SkapaKalenderbokning { get; set; }

    [DataMember]
    public long? SkapadAv { get; set; }
}
