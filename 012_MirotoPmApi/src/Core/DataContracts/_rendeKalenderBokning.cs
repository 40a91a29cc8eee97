/*
 * A calendar booking with place, subject, and start and end times kept as plain strings, so no
 * date parsing happens here.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Core.DataContracts {
  [DataContract(Namespace = "http://schemas.example/x1/pm/fastighet/ws/1")]
  public class ÄrendeKalenderBokning {
    [DataMember]
    public string Plats  {  get;  set;  }

    [DataMember]
    public string Slutar  {  get;  set;  }
    [DataMember]
    public string Startar {  get;  set;  }

    [DataMember]
    public string Ämne  {  get;  set;  }
  }
}
