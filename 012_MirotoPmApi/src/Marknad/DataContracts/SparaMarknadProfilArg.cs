/*
 * Request payload that bundles seven section arguments for one profile save. The sections are the
 * actor itself plus its Boende, Ekonomi, Hushåll, Inkomst, Intresse and Utbildning parts, the same
 * six parts that HämtaMarknadProfilArg selects with its flags.
 */
using System.Runtime.Serialization;


namespace Miroto.Pm.Api.Marknad.DataContracts
{
  [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
  public class SparaMarknadProfilArg
  {
    /// <summary>
    /// Each section is a separate reference that can be null. Nothing in this class requires any of
    /// them to be present.
    /// </summary>
    [DataMember()]
    public SparaMarknadAktörArg SparaMarknadAktörArg { get; set; }

    [DataMember()]
    public SparaMarknadAktörBoendeArg SparaBoendeArg { get; set; }

    [DataMember()]
    public SparaMarknadAktörEkonomiArg SparaEkonomiArg { get; set; }

    [DataMember()]
    public SparaMarknadAktörHushållArg SparaHushållArg { get; set; }

    [DataMember()]
    public SparaMarknadAktörInkomstArg SparaInkomstArg { get; set; }

    [DataMember()]
    public SparaMarknadAnnonsIntresseArg SparaIntresseArg { get; set; }

    [DataMember()]
    public SparaMarknadAktörUtbildningArg SparaUtbildningArg { get; set; }
  }
}
