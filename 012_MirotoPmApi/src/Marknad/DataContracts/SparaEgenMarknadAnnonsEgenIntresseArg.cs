/*
 * Defines argument classes in two shapes, Egen classes and plain SparaMarknadAnnonsIntresseArg
 * counterparts, with converters that copy the first shape into the second.
 * SparaEgenMarknadAnnonsIntresseArg.TillSparaMarknadAnnonsIntresseArg drives the conversion and
 * hands the Kontakt and Kommando parts to their own converters.
 * SparaEgenMarknadAnnonsEgenIntresseArg separately pairs an annons id and an intresse id with a
 * Kommando that also carries an Etag.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Marknad.DataContracts
{
  [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
  public class SparaEgenMarknadAnnonsEgenIntresseArg
  {
    [DataMember]
    public string MarknadAnnonsId { get; set; }
    [DataMember]
    public string MarknadIntresseId { get; set; }
    [DataMember]
    public SparaMarknadAnnonsEgenIntresseArgKommando Kommando { get; set; }
  }

  public class SparaEgenMarknadAnnonsIntresseArgKommando
  {
    public string Typ { get; set; }

    /// <summary>
    /// Copies only Typ. Being internal, it can be called only from this assembly, which is how
    /// SparaEgenMarknadAnnonsIntresseArg uses it.
    /// </summary>
    internal SparaMarknadAnnonsIntresseArgKommando TillSparaMarknadAnnonsIntresseArg()
    {
      return new SparaMarknadAnnonsIntresseArgKommando()
      {
        Typ = Typ
      };
    }
  }

  [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
  public class SparaMarknadAnnonsEgenIntresseArgKommando
  {
    /// <summary>
    /// Only this command class has Etag. The Typ-only command classes have no field to take it.
    /// </summary>
    [DataMember]
    public string Etag { get; set; }
    [DataMember]
    public string Typ { get; set; }    
  }

  public class SparaMarknadAnnonsIntresseArgKommando
  {
    public string Typ { get; set; }
  }

  [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
  public class SparaEgenMarknadAnnonsIntresseArgKontakt
  {
    [DataMember]
    public int MarknadIntresseKontaktId { get; set; }
    [DataMember]
    public string Namn { get; set; }
    [DataMember]
    public string Mobil { get; set; }
    [DataMember]
    public string Telefon { get; set; }
    [DataMember]
    public string Epost { get; set; }

    /// <summary>
    /// Copies all five fields one to one. A field added to either class must be added here as well,
    /// or it is dropped in conversion.
    /// </summary>
    internal SparaMarknadAnnonsIntresseArgKontakt TillSparaMarknadAnnonsIntresseArg()
    {
      return new SparaMarknadAnnonsIntresseArgKontakt()
      {
        MarknadIntresseKontaktId = MarknadIntresseKontaktId,
        Namn = Namn,
        Mobil = Mobil,
        Telefon = Telefon,
        Epost = Epost
      };
    }
  }

  [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
  public class SparaMarknadAnnonsIntresseArgKontakt
  {
    [DataMember]
    public int MarknadIntresseKontaktId { get; set; }
    [DataMember]
    public string Namn { get; set; }
    [DataMember]
    public string Mobil { get; set; }
    [DataMember]
    public string Telefon { get; set; }
    [DataMember]
    public string Epost { get; set; }
  }

  [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
  public class SparaEgenMarknadAnnonsIntresseArg
  {
    /// <summary>
    /// The array reference is handed over as is, not copied, so later changes to its elements also
    /// show in the converted argument.
    /// </summary>
    [DataMember]
    public long[] AnnonsIdLista { get; set; }
    [DataMember]
    public bool EjInloggad { get; set; }
    [DataMember]
    public SparaEgenMarknadAnnonsIntresseArgKontakt Kontakt { get; set; }
    [DataMember]
    public SparaEgenMarknadAnnonsIntresseArgKommando Kommando { get; set; }

    /// <summary>
    /// A null Kontakt or Kommando stays null through the ?. calls. EjInloggad is not assigned here,
    /// so it is not carried into the result.
    /// </summary>
    public SparaMarknadAnnonsIntresseArg TillSparaMarknadAnnonsIntresseArg()
    {
      return new SparaMarknadAnnonsIntresseArg()
      {
        AnnonsIdLista = AnnonsIdLista,
        Kontakt = Kontakt?.TillSparaMarknadAnnonsIntresseArg(),
        Kommando = Kommando?.TillSparaMarknadAnnonsIntresseArg()
      };
    }
  }
}
