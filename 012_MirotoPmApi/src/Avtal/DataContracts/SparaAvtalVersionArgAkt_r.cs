/*
 * Three plain holder classes with no data contract attributes. SparaAvtalVersionArgAktör holds an
 * Id and a Borttagen flag. SparaAvtalVersionArgAktörData groups a KundTyp string with section
 * objects, one of which is SparaAvtalVersionArgAktörDataIdentitet, holding number and name
 * strings.
 */
using System;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
  public class SparaAvtalVersionArgAktör
  {
    public string Id { get; set; }
    public bool Borttagen { get; set; }
  }
  
    public class SparaAvtalVersionArgAktörData
    {
    public string KundTyp { get; set; }
    public SparaAvtalVersionArgAktörDataIdentitet Identitet { get; set; }
    public SparaAvtalVersionArgAktörDataInloggning Inloggning { get; set; }
    public SparaAvtalVersionArgAktörDataKommunikation Kommunikation { get; set; }
    public SparaAvtalVersionArgAktörDataSpråkstyrning Språkstyrning { get; set; }
    public SparaAvtalVersionArgAktörDataSignering Signering	{ get; set; }
  }

  public class SparaAvtalVersionArgAktörDataIdentitet
  {
    public string OfficielltNummer { get; set; }
    public string OfficielltNummerUtfärdare { get; set; }
    /// <summary>
    /// Nullable, so the birth date may be left unset while the name and number strings are filled.
    /// </summary>
    public DateTime? Födelsedatum { get; set; }											
    public string Namn { get; set; }
    public string Efternamn { get; set; }
  }
}
