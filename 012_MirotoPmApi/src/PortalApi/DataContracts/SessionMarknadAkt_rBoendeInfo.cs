/*
 * Describes the session actor's housing: an optional record id and Inflyttad date, name, contact
 * person and phone, and a MarknadBoendeTypInfo type from the same catalogue that
 * MarknadTypInfo.Boendetyp lists.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.PortalApi.DataContracts
{
  /// <summary>
  ///   Datakontrakt som förmedlar sessionsaktörens marknadsboende.
  /// </summary>
  [DataContract(Namespace = "http://schemas.pm.example/x1/pm/fastighet/ws/1")]
  public class SessionMarknadAktörBoendeInfo
  {
    [DataMember]
    public long? MarknadAktörBoendeId { get; set; }

    [DataMember]
    public DateTime? Inflyttad { get; set; }

    [DataMember]
    public string Namn { get; set; }

    [DataMember]
    public string Kontaktperson { get; set; }

    [DataMember]
    public string Telefonnummer { get; set; }

    [DataMember]
    public MarknadBoendeTypInfo Typ { get; set; }
  }
}
