/*
 * Defines a nested contract tree. MarknadAnnonsFörhämtadModellInfo holds a list of annonser, and
 * each annons has a long Id, a Beteckning, KanTillhöra, one Info block, a list of Filer and a list
 * of Ingår entries. The Info block carries text, a Länk, a node type and one file reference with
 * MimeType and Address.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Marknad.DataContracts
{
  [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
  public class MarknadAnnonsFörhämtadModellInfo
  {
    [DataMember]
    public List<MarknadAnnonsFörhämtadModellInfoAnnons> Annonser { get; set; }
  }

  [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
  public class MarknadAnnonsFörhämtadModellInfoAnnons
  {
    /// <summary>
    /// A non-nullable long, so an annons whose Id was never set reports 0.
    /// </summary>
    [DataMember]
    public long Id { get; set; }
    [DataMember]
    public string Beteckning { get; set; }
    [DataMember]
    public string KanTillhöra { get; set; }
    /// <summary>
    /// Info is a single object, while Filer and Ingår are lists. All three stay null until set.
    /// </summary>
    [DataMember]
    public MarknadAnnonsFörhämtadModellInfoAnnonsInfo Info { get; set; }    
    [DataMember]
    public List<MarknadAnnonsFörhämtadModellInfoAnnonsFil> Filer { get; set; }
    [DataMember]
    public List<MarknadAnnonsFörhämtadModellInfoAnnonsIngår> Ingår { get; set; }
  }

  [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
  public class MarknadAnnonsFörhämtadModellInfoAnnonsInfo
  {
    [DataMember]
    public string Beteckning { get; set; }
    [DataMember]
    public string Text { get; set; }
    [DataMember]
    public string Länk { get; set; }
    [DataMember]
    public string KoppladTillNodTyp { get; set; }
    /// <summary>
    /// Points to MarknadAnnonsFörhämtadModellInfoAnnonsInfoFile, which, unlike the classes around
    /// it, carries no DataContract attribute of its own.
    /// </summary>
    [DataMember]
    public MarknadAnnonsFörhämtadModellInfoAnnonsInfoFile Fil { get; set; }
    
  }

  public class MarknadAnnonsFörhämtadModellInfoAnnonsInfoFile
  {
    [DataMember]
    public string MimeType { get; set; }
    [DataMember]
    public string Address { get; set; }
  }

  [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
  public class MarknadAnnonsFörhämtadModellInfoAnnonsFil
  {
    /// <summary>
    /// A string, while the Id of the annons that owns it is a long.
    /// </summary>
    [DataMember]
    public string AnnonsFilId { get; set; }
    [DataMember]
    public string Beteckning { get; set; }
    [DataMember]
    public string Beskrivning { get; set; }
    [DataMember]
    public string MimeType { get; set; }
    /// <summary>
    /// A nullable bool, so a check such as == true treats null the same as false. Code that must
    /// tell null apart needs HasValue.
    /// </summary>
    [DataMember]
    public bool? EntitetFilFilTypÄrBild { get; set; }
    [DataMember]
    public bool? EntitetFilFilTypStödjerStorleksändring { get; set; }
    [DataMember]
    public string KoppladTillNodTyp { get; set; }
  }
}
