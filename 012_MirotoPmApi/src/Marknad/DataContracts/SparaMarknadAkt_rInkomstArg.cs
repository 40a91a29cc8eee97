/*
 * Data contract for saving one Inkomst record for a MarknadAktörId. It carries a type given by id
 * or system name, contact strings and MånadsinkomstNetto.
 */
using System.Runtime.Serialization;


namespace Miroto.Pm.Api.Marknad.DataContracts
{
  [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
  public class SparaMarknadAktörInkomstArg
  {
    [DataMember()]
    public int? Id { get; set; }

    /// <summary>
    /// Fom is an int? rather than a date, unlike the Fom in SparaMarknadAktörUtbildningArg. Null
    /// means it is absent.
    /// </summary>
    [DataMember()]
    public int? Fom { get; set; }

    [DataMember()]
    public long MarknadAktörId { get; set; }

    [DataMember()]
    public int? MarknadInkomstTypId { get; set; }

    [DataMember()]
    public string MarknadInkomstTypSystemName { get; set; }

    [DataMember()]
    public string Arbetsgivare { get; set; }

    [DataMember()]
    public string Kontaktperson { get; set; }

    [DataMember()]
    public string Telefonnummer { get; set; }

    [DataMember()]
    public string Epost { get; set; }

    /// <summary>
    /// MånadsinkomstNetto is a non-nullable decimal, so an omitted member reads as 0 and cannot be
    /// told apart from an explicit 0.
    /// </summary>
    [DataMember()]
    public decimal MånadsinkomstNetto { get; set; }
  }
}
