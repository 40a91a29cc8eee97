/*
 * Records one subscription: an optional Id, PrenumerationId, an Office365InställningId, client key
 * and client id, and a redirect URL.
 */
using System.Runtime.Serialization;
using Miroto.Text;

namespace Miroto.Pm.Api.PortalApi.DataContracts
{
  [DataContract(Namespace = "http://schemas.pm.example/x1/pm/portalapi/ws/1")]
  public class Office365PrenumerationDetaljer
  {
    [DataMember(EmitDefaultValue = false)]
    public long? Id { get; set; }

    [DataMember(EmitDefaultValue = false)]
    public string PrenumerationId { get; set; }

    /// <summary>
    /// Plain int with EmitDefaultValue false, so 0 is dropped from the message and read back as 0.
    /// </summary>
    [DataMember(EmitDefaultValue = false)]
    public int Office365InställningId { get; set; }

    [DataMember(EmitDefaultValue = false)]
    public string KlientNyckel { get; set; }

    [DataMember(EmitDefaultValue = false)]
    public string KlientId { get; set; }

    [DataMember(EmitDefaultValue = false)]
    public string RedirectUrl { get; set; }
  }
}
