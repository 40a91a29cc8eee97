/*
 * Reports status as DataMembers: registration and queue flags, an optional Tom date and month
 * count, a Medsökande block and a list of MarknadSökandeStatusKö entries.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Marknad.DataContracts
{
  [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
  public class MarknadSökandeStatus
  {
    [DataMember]
    public bool KanRegistrera { get; set; }
    [DataMember]
    public bool ÄrRegistrerad { get; set; }
    [DataMember]
    public bool ÄrKöMedlem { get; set; }
    [DataMember]
    public DateTime? Tom { get; set; }
    /// <summary>
    /// Nullable and set independently of Tom. The class does not derive one from the other.
    /// </summary>
    [DataMember]
    public int? TomPeriodMånader { get; set; }
    [DataMember]
    public bool KanÅtertaRegistrering { get; set; }
    [DataMember]
    public MarknadSökandeStatusMedsökande Medsökande { get; set; }
    [DataMember]
    public List<MarknadSökandeStatusKö> Köer { get; set; }
  }
}
