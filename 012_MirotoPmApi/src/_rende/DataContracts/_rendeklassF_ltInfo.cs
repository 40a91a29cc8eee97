/*
 * Describes one field of an errand class: ids, labels, order, description, flags for required
 * input and external use, the field type, and a FilTyp from the Grund contracts.
 */
using Miroto.Pm.Api.Grund.DataContracts;

using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts;
[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
public class ÄrendeKlassFältInfo
{
    [DataMember]
    public int ÄrendeKlassFältId { get; set; }
    [DataMember]
    public int ÄrendeKlassId { get; set; }
    [DataMember]
    public string Beteckning { get; set; }
    [DataMember]
    public string Referensnamn { get; set; }
    [DataMember]
    public string ExternBeteckning { get; set; }
    [DataMember]
    public int Ordning { get; set; }
    [DataMember]
    public string Beskrivning { get; set; }
    [DataMember]
    public bool InmatningObligatorisk { get; set; }
    [DataMember]
    public bool VisaExternt { get; set; }
    [DataMember]
    public bool FårSkapasExternt { get; set; }
    [DataMember]
    public ÄrendeFältTypInfo FältTyp { get; set; }
    [DataMember]
    public FilTyp FilTyp { get; set; }
}
