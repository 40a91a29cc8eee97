/*
 * Holds list query options as DataMembers: three Visa flags, a Söktext string and two SystemName
 * strings. Unset bools are false and unset strings are null.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Marknad.DataContracts
{  
  [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
  public class HamtaMarknadAktorIntresseListaArg
  {
    [DataMember]
    public bool VisaBorttagna { get; set; }
    [DataMember]
    public bool VisaAvslutade { get; set; }
    [DataMember]
    public bool VisaAvslutadeFranInsidan { get; set; }
    [DataMember]
    public string Söktext { get; set; }
    [DataMember]
    public string MarknadKöTypSystemName { get; set; }
    [DataMember]
    public string MarknadAnnonsTypSystemName { get; set; }
  }
}
