/*
 * Wraps a list of EgetAvtalListItem rows with an Antal count. Each row is a flat record with much
 * the same fields as EgetAvtalItem, plus a required AvtalVersionId.
 */
using System;
using System.Collections.Generic;

namespace Miroto.Pm.Api.Marknad.DataContracts
{
  public class EgetAvtalList
  {
    /// <summary>
    /// Nullable and not derived from Avtal, so it can be null or differ from Avtal.Count. Nothing
    /// here keeps the two in step.
    /// </summary>
    public int? Antal { get; set; }

    public List<EgetAvtalListItem> Avtal { get; set; }
  }

  public class EgetAvtalListItem
  {
    /// <summary>
    /// Non-nullable, so a row whose value was never set reports 0 rather than null.
    /// </summary>
    public long AvtalVersionId { get; set; }
    public string Guid { get; set; }
    public string Nummer { get; set; }
    public int? AvtalTypId { get; set; }
    public string AvtalTypGuid { get; set; }
    public string AvtalTypBeteckning { get; set; }
    public bool EgetAvtalUtskriftFinns { get; set; }
    public bool SigneringPågår { get; set; }
    public bool Kommande { get; set; }
    public bool Aktiv { get; set; }
    public bool Avslutad { get; set; }
    public DateTime? AvtalVersionFom { get; set; }
    public DateTime? AvtalVersionTom { get; set; }
    public DateTime? UppsägningsDatum { get; set; }
    public long? ObjektId { get; set; }
    public string ObjektGuid { get; set; }
    /// <summary>
    /// Spelled Objekttnummer here but Objektnummer in EgetAvtalItem, so a by-name mapping between
    /// the types would not pair them.
    /// </summary>
    public string Objekttnummer { get; set; }
    public string ObjektOfficielltnummer { get; set; }
    public long? ObjektTypId { get; set; }
    public string ObjektTypGuid { get; set; }
    public string ObjekttypBeteckning { get; set; }
    public decimal? Hyra { get; set; }
    public decimal? FaktorFörDebiteringsPlan { get; set; }
    public string Adress { get; set; }
    /// <summary>
    /// Named Postnummer here and Postnr in EgetAvtalItem, which is another field to map by hand.
    /// </summary>
    public string Postnummer { get; set; }
    public string Postort { get; set; }
    public string Bostadsområde { get; set; }
    public string Våning { get; set; }
    public decimal? Area { get; set; }
    public decimal? AntalRum { get; set; }
    public string Storlek { get; set; }
    public int? UppsägningsId { get; set; }
    public string UppsägningstidHyresgäst { get; set; }
    public string UppsägningstidHyresvärd { get; set; }
    public decimal? UppsägningstidVärdeHyresgäst { get; set; }
    public string UppsägningstidEnhettypHyresgäst { get; set; }
    public decimal? UppsägningstidVärdeHyresvärd { get; set; }
    public string UppsägningstidEnhettypHyresvärd { get; set; }
  }
}
