/*
 * Plain data holder for one annons: identifiers, texts, figures, address parts, date ranges,
 * status flags and nested collections. It has no serialization attributes and no behavior. Most
 * numbers and dates are nullable, so an unknown value stays null instead of becoming 0 or
 * DateTime.MinValue.
 */
using Talranor.Modus;
using System;
using System.Collections.Generic;

namespace Miroto.Pm.Api.Marknad.DataContracts
{
  public class MarknadAnnonsFörhämtadModellInfoAnnons
  {
    public long Id { get; set; }

    public string Guid { get; set; }

    public string Nyckel { get; set; }

    public string AnnonsNummer { get; set; }

    public string AnnonsTypGuid { get; set; }

    public string AnnonsTypSystemName { get; set; }

    public string Beteckning { get; set; }

    public string Beskrivning { get; set; }

    public string Objekttyp { get; set; }

    /// <summary>
    /// Area, Pris and AntalRum are decimal?, so null is distinct from 0. AntalRum can hold
    /// non-integer values and also has two string forms next to it.
    /// </summary>
    public decimal? Area { get; set; }

    public decimal? Pris { get; set; }

    public decimal? AntalRum { get; set; }

    public string AntalRumKortBeteckning { get; set; }

    public string AntalRumBeteckning { get; set; }

    public string Våningsplan { get; set; }

    public string Adress { get; set; }

    /// <summary>
    /// Gatunamn and Gatunummer are kept apart. Adress and FullständigAdress are independent strings
    /// and are not computed from the parts here.
    /// </summary>
    public string Gatunamn { get; set; }

    public int? Gatunummer { get; set; }

    public string PostNummer { get; set; }

    public string PostOrt { get; set; }

    public string Land { get; set; }

    public string FullständigAdress { get; set; }

    public string OfficielltNummer { get; set; }

    public string Skyltnummer { get; set; }

    public string OmrådeBeteckning { get; set; }

    /// <summary>
    /// The dates come in Fom and Tom pairs, and nothing here checks that a Fom comes before its
    /// Tom.
    /// </summary>
    public DateTime? LedigtFom { get; set; }

    public DateTime? PubliceradFom { get; set; }

    public DateTime? PubliceradTom { get; set; }

    public DateTime? IntresseFom { get; set; }

    public DateTime? IntresseTom { get; set; }

    public string ListBildBeteckning { get; set; }

    public long? ListBildFilesId { get; set; }

    public bool? VisaExternt { get; set; }

    /// <summary>
    /// Borttagen and Annullerad are plain bools. VisaExternt is a bool?, so it is the only flag
    /// here that can be unset.
    /// </summary>
    public bool Borttagen { get; set; }

    public bool Annullerad { get; set; }

    public string AnnulleradOrsak { get; set; }

    public DateTime? ArkiveraUtc { get; set; }

    public string KöTypReferensNamn { get; set; }

    public string KöTypBeteckning { get; set; }

    public string IntresseSorteringTyp { get; set; }

    public List<MarknadAnnonsFörhämtadModellInfoDeltagareInfo> Deltagare { get; set; }

    public List<MarknadAnnonsFörhämtadModellInfoAnnonsIngår> Ingår { get; set; }

    /// <summary>
    /// Texter and Filer map string keys to lists. Both dictionaries and every list are null until
    /// assigned, so readers must check before indexing.
    /// </summary>
    public Dictionary<string, List<MarknadAnnonsFörhämtadModellInfoAnnonsInfo>> Texter { get; set; }

    public Dictionary<string, List<MarknadAnnonsFörhämtadModellInfoAnnonsFil>> Filer { get; set; }

    public List<MarknadAnnonsInfoOmråde> Område { get; set; }
  }
}
