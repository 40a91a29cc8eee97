/*
 * Carries an Id string and an Acceptera value wrapped in the client library's Patch<bool> type,
 * both as DataMembers of the shared namespace.
 */
using System.Runtime.Serialization;

using Miroto.Pm.PortalApi.Version2.Client.Interfaces;

namespace Miroto.Pm.Api.Marknad.DataContracts
{
  [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
  public class SparaEgenMedsökandeArg
  {
    [DataMember]
    public string Id { get; set; }

    [DataMember]
    public Patch<bool> Acceptera { get; set; }
  }
}
