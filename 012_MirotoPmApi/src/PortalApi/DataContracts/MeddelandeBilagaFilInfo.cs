using System.Runtime.Serialization;

namespace Miroto.Pm.Api.PortalApi.DataContracts
{
  /// <summary>
  ///   Datakontrakt för PORTAL API, som förmedlar bilaga i meddelandeutgående.
  /// </summary>
  [DataContract(Namespace = "http://schemas.pm.example/x1/pm/portalapi/ws/1")]
  public class MeddelandeBilagaFilInfo
  {
    /// <summary>
    ///   Resursens format.
    /// </summary>
    [DataMember]
    public string MimeTyp { get; set; }

    /// <summary>
    /// Filens ändelse.
    /// </summary>
    [DataMember]
    public string Extension { get; set; }

    /// <summary>
    ///   Resursens innehåll.
    /// </summary>
    [DataMember]
    public byte[] Data { get; set; }
  }

  /// <summary>
  ///   Datakontrakt för PORTAL API, som förmedlar bilaga i meddelandeutgående.
  /// </summary>
  [DataContract(Namespace = "http://schemas.pm.example/x1/pm/portalapi/ws/1")]
  public class MeddelandeBilagaInfo
  {
    /// <summary>
    /// Describes an attachment by its ids. The file content travels separately in
    /// MeddelandeBilagaFilInfo.
    /// </summary>
    [DataMember]
    public long MeddelandeUtgåendeBilagaId { get; set; }

    [DataMember]
    public long MeddelandeUtgåendeId { get; set; }

    /// <summary>
    /// A long that is always emitted, so an unset external id is sent as 0.
    /// </summary>
    [DataMember]
    public long ExterntId { get; set; }

    [DataMember]
    public string ExterntNamn { get; set; }
  }
}
