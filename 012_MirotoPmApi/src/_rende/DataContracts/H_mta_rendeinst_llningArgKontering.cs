/*
 * Settings request arguments for accounting. The outer contract holds boolean switches plus an
 * optional nested filter whose fields are all nullable or strings, so a filter can narrow the
 * request by any subset of its fields.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts;

[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
public class HämtaÄrendeinställningArgKonteringListaFilter
{
    [DataMember]
    public short? KonteringAnvändningTypId { get; set; }

    [DataMember]
    public string KonteringAnvändningTypReferensnamn { get; set; }

    [DataMember]
    public long? BolagAktörId { get; set; }

    [DataMember]
    public string NodEgenskapAnvändningTypReferensnamm { get; set; }

}

/// <summary>
/// HämtaKonteringListaFilter may be null; the boolean switches are read independently of it.
/// </summary>
[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
public class HämtaÄrendeinställningArgKontering
{
    [DataMember]
    public HämtaÄrendeinställningArgKonteringListaFilter HämtaKonteringListaFilter { get; set; }

    [DataMember]
    public bool HämtaKonteringTypLista { get; set; }

    [DataMember]
    public bool HämtaKonteringKonfigVersion { get; set; }

    [DataMember]
    public bool HämtaFaktureringText { get; set; }
}
