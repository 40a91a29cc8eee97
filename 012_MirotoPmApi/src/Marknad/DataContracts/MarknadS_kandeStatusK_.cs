/*
 * Describes one Kö in a status reply: an id and texts, an int type id, separate Intern and Extern
 * flags, a compile date, membership and display flags, a Värde with its VärdeEnhet, and Aktiv.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Marknad.DataContracts
{
  [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
  public class MarknadSökandeStatusKö
  {
    [DataMember]
    public string Id { get; set; }
    [DataMember]
    public string Beteckning { get; set; }
    [DataMember]
    public string Beskrivning { get; set; }
    [DataMember]
    public int MarknadKötypId { get; set; }
    /// <summary>
    /// Each flag is independent. Nothing here stops ExternLäggTill from being true while ExternVisa
    /// is false.
    /// </summary>
    [DataMember]
    public bool InternLäggTill { get; set; }
    [DataMember]
    public bool ExternVisa { get; set; }
    [DataMember]
    public bool ExternLäggTill { get; set; }
    [DataMember]
    public bool ExternTaBort { get; set; }
    [DataMember]
    public DateTime? KöKompileradFom { get; set; }
    [DataMember]
    public bool KöÄrMedlem { get; set; }
    [DataMember]
    public bool KöVisaDatumExternt { get; set; }
    [DataMember]
    public bool KöVisaVärdeExtern { get; set; }
    /// <summary>
    /// Kept as an unparsed string. Its VärdeEnhet supplies the Id and Beteckning that go with it.
    /// </summary>
    [DataMember]
    public string Värde { get; set; }
    [DataMember]
    public MarknadSökandeStatusKöEnhet VärdeEnhet { get; set; }
    [DataMember]
    public bool Aktiv { get; set; }
  }
}
