/*
 * Holds one EgetAvtalItem record as plain settable properties with no logic: identity and type
 * fields, four status flags, version dates, the linked Objekt, address parts, size, Hyra and
 * Uppsägning terms. Dates, decimals and numeric ids are nullable, so an absent value stays null
 * instead of becoming 0 or DateTime.MinValue.
 */
using System;

namespace Miroto.Pm.Api.Marknad.DataContracts
{
  public class EgetAvtalItem
  {
    public string Guid { get; set; }
    public string Nummer { get; set; }
    /// <summary>
    /// Lower-case name, and EgetAvtalListItem calls the same flag EgetAvtalUtskriftFinns, so a
    /// by-name copy between the two types would not pair them.
    /// </summary>
    public bool utskriftFinns { get; set; }
    /// <summary>
    /// A string here but int? in EgetAvtalListItem, so moving it between the types needs a
    /// conversion rather than a plain assignment.
    /// </summary>
    public string AvtalTypId { get; set; }
    public string AvtalTypGuid { get; set; }
    public string AvtalTypBeteckning { get; set; }
    /// <summary>
    /// SigneringPågår, Kommande, Aktiv and Avslutad are separate bools, and nothing here makes them
    /// exclusive. Readers must not assume that exactly one is true.
    /// </summary>
    public bool SigneringPågår { get; set; }
    public bool Kommande { get; set; }
    public bool Aktiv { get; set; }
    public bool Avslutad { get; set; }
    public DateTime? AvtalVersionFom { get; set; }
    public DateTime? AvtalVersionTom { get; set; }
    public string AiseringMetodApiNamn { get; set; }
    public string AiseringMetodBeteckning { get; set; }
    public long? ObjektId { get; set; }
    public string ObjektGuid { get; set; }
    public string Objektnummer { get; set; }
    public string ObjektOfficielltnummer { get; set; }
    public long? ObjektTypId { get; set; }
    public string ObjektTypGuid { get; set; }
    public string ObjekttypBeteckning { get; set; }
    public string Adress { get; set; }
    public string Gatunamn { get; set; }
    public string Gatunummer { get; set; }
    public string Postnr { get; set; }
    public string Postort { get; set; }
    public string Land { get; set; }
    public string FullständigAdress { get; set; }
    public string Bostadsområde { get; set; }
    public string Våning { get; set; }
    public decimal? Area { get; set; }
    public decimal? AntalRum { get; set; }
    public string Storlek { get; set; }
    public decimal? Hyra { get; set; }
    public decimal? FaktorFörDebiteringsPlan { get; set; }
    public int? UppsägningsId { get; set; }
    public DateTime? UppsägningsDatum { get; set; }
    public string UppsägningstidHyresgäst { get; set; }
    public string UppsägningstidHyresvärd { get; set; }
    public decimal? UppsägningstidVärdeHyresgäst { get; set; }
    public string UppsägningstidEnhettypHyresgäst { get; set; }
    public decimal? UppsägningstidVärdeHyresvärd { get; set; }
    public string UppsägningstidEnhettypHyresvärd { get; set; }
  }
}
