/*
 * Reports a notification-setting save result; EmitDefaultValue false omits Id 0, Success false and
 * a null Meddelande, which readers get back as defaults.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.PortalApi.DataContracts
{
  [DataContract(Namespace = "http://schemas.pm.example/x1/pm/portalapi/ws/1")]
  public class SparaKundNotifieringStyrningInfo
  {
    [DataMember(EmitDefaultValue = false)]
    public long Id { get; set; }

    [DataMember(EmitDefaultValue = false)]
    public bool Success { get; set; }

    [DataMember(EmitDefaultValue = false)]
    public string Meddelande { get; set; }
  }
}
