/*
 * Reports a signing save result; Id 0, Success false and a null Meddelande are left out when
 * serialized and come back as defaults.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.PortalApi.DataContracts
{
  [DataContract(Namespace = "http://schemas.pm.example/x1/pm/portalapi/ws/1")]
  public class SparaKundSigneringInfo
  {
    [DataMember(EmitDefaultValue = false)]
    public long Id { get; set; }

    [DataMember(EmitDefaultValue = false)]
    public bool Success { get; set; }

    [DataMember(EmitDefaultValue = false)]
    public string Meddelande { get; set; }
  }
}
