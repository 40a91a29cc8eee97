/*
 * Carries one Office 365 integration setting: Id, SystemNamn and Beteckning, a booking account and
 * password, ApplikationId, InnehavareId and Hemlighet, a local and an Office 365 server each with
 * its own active flag and last scan time, a Riktning value, two notification URLs and a
 * subscription validity in minutes.
 */
using System;
using System.Runtime.Serialization;
using Miroto.Text;

namespace Miroto.Pm.Api.PortalApi.DataContracts
{
  [DataContract(Namespace = "http://schemas.pm.example/x1/pm/fastighet/ws/1")]
  public class Office365InställningArg
  {
    [DataMember]
    public int Id { get; set; }
    [DataMember]
    public string SystemNamn { get; set; }
    [DataMember]
    public string Beteckning { get; set; }

    [DataMember]
    public string BokningsKonto { get; set; }
    [DataMember]
    public string BokningsLösenord { get; set; }

    [DataMember]
    public string ApplikationId { get; set; }
    [DataMember]
    public string InnehavareId { get; set; }
    [DataMember]
    public string Hemlighet { get; set; }

    [DataMember]
    public string LokalServer { get; set; }
    /// <summary>
    /// Nullable, so an unset local server version is sent as null rather than 0; every member here
    /// is emitted, defaults included.
    /// </summary>
    [DataMember]
    public short? LokalServerVersion { get; set; }
    [DataMember]
    public bool LokalServerAktiv { get; set; }
    [DataMember]
    public string Office365Serever { get; set; }
    [DataMember]
    public bool Office365SereverAktiv { get; set; }
    [DataMember]
    public short Riktning { get; set; }
    [DataMember]
    public DateTime? SenastSkanningLokalServer { get; set; }
    [DataMember]
    public DateTime? SenastSkanningsOffice365 { get; set; }

    [DataMember]
    public string NotifieringUrl { get; set; }
    [DataMember]
    public string LifsCykelNotifieringUrl { get; set; }
    [DataMember]
    public int PrenumerationGiltigMinuter { get; set; }
  }
}
