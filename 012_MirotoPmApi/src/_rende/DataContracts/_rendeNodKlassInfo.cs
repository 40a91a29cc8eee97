/*
 * Describes an errand node class: identity and labels, an optional node class group with its
 * labels, and an optional system icon with its SVG data. It also carries flags for external
 * visibility, external creation, creation without login and communication, a sort order, and
 * fields in two shapes. Fält uses this namespace's ÄrendeKlassFältInfo, while FältModell uses
 * ErrandField from the PortalApi client interfaces. Nothing in this type derives one shape from
 * the other, so whoever fills it must keep both consistent.
 */
using Miroto.Pm.PortalApi.Version2.Client.Interfaces;

using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts;

[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
public class ÄrendeNodKlassInfo
{
    [DataMember]
    public int ÄrendeNodKlassId { get; set; }
    [DataMember]
    public string Guid { get; set; }
    [DataMember]
    public string Beteckning { get; set; }
    [DataMember]
    public string Referensnamn { get; set; }
    [DataMember]
    public string ExternBeteckning { get; set; }
    [DataMember]
    public string SkapaBeteckning { get; set; }
    [DataMember]
    public string ApiNamn { get; set; }
    /// <summary>
    /// Nullable, so a node class without a group leaves the Grupp labels below unset as well.
    /// </summary>
    [DataMember]
    public int? NodKlassGruppId { get; set; }
    [DataMember]
    public string GruppBeteckning { get; set; }
    [DataMember]
    public string GruppReferensnamn { get; set; }
    [DataMember]
    public string GruppApiNamn { get; set; }
    [DataMember]
    public int? SystemIkonId { get; set; }
    [DataMember]
    public string SystemIkonBeteckning { get; set; }
    [DataMember]
    public string SystemIkonReferensnamn { get; set; }
    [DataMember]
    public string SystemIkonDataSvg { get; set; }
    [DataMember]
    public bool VisaExternt { get; set; }
    [DataMember]
    public bool FårSkapasExternt { get; set; }
    [DataMember]
    public bool FårSkapasUtanInloggning { get; set; }
    [DataMember]
    public bool VisaKommunikation { get; set; }
    [DataMember]
    public int Ordning { get; set; }
    [DataMember]
    public ÄrendeKlassFältInfo[] Fält { get; set; }
    [DataMember]
    public ErrandField FältModell { get; set; }
}
