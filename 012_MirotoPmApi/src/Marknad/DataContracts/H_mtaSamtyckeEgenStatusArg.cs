/*
 * Carries the string lists KöIdLista and AnnonsIdLista plus EjInloggad. The lists have no
 * initializer and stay null until assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Marknad.DataContracts
{
  [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
  public class HämtaSamtyckeEgenStatusArg
  {
    [DataMember]
    public List<string> KöIdLista { get; set; }
    [DataMember]
    public List<string> AnnonsIdLista { get; set; }
    [DataMember]
    public bool EjInloggad { get; set; }
  }
}
