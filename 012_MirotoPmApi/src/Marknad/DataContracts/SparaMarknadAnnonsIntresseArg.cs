/*
 * Request payload with AnnonsIdLista as a long array, plus one Kontakt and one Kommando object.
 * The array may be null or empty, and this class does not reject either case.
 */
using System.Runtime.Serialization;


namespace Miroto.Pm.Api.Marknad.DataContracts
{
  [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
  public class SparaMarknadAnnonsIntresseArg
  {
    [DataMember()]
    public long[] AnnonsIdLista { get; set; }

    [DataMember()]
    public SparaMarknadAnnonsIntresseArgKontakt Kontakt { get; set; }

    [DataMember()]
    public SparaMarknadAnnonsIntresseArgKommando Kommando { get; set; }
  }
}
