/*
 * Data contract for saving one Boende record: nullable ids, Namn and contact strings, and an
 * optional Inflyttad date.
 */
using System;
using System.Runtime.Serialization;


namespace Miroto.Pm.Api.Marknad.DataContracts
{
  [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
  public class SparaMarknadAktörBoendeArg
  {
    [DataMember()]
    public int? Id { get; set; }

    /// <summary>
    /// The type appears both as MarknadAktörBoendeTypId and as MarknadAktörBoendeTypSystemName.
    /// This class neither requires one of them nor checks that they agree.
    /// </summary>
    [DataMember()]
    public int? MarknadAktörBoendeTypId { get; set; }

    [DataMember()]
    public string MarknadAktörBoendeTypSystemName { get; set; }

    [DataMember()]
    public string Namn { get; set; }

    [DataMember()]
    public string Kontaktperson { get; set; }

    [DataMember()]
    public string Epostadress { get; set; }

    [DataMember()]
    public string Telefonnummer { get; set; }

    [DataMember()]
    public DateTime? Inflyttad { get; set; }
  }
}
