/*
 * Arguments for saving a booking: a user, start and end as change-tracked dates, subject, place,
 * message, edit flags and property values.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Core.DataContracts {
  [DataContract(Namespace = "http://schemas.example/x1/pm/fastighet/ws/1")]
  public class SparaExchangeArg : IExtensibleDataObject {
    [DataMember(EmitDefaultValue = false)]
    public string Användare { get; set; }

    [DataMember(EmitDefaultValue = false)]
    public ChangeDateTime StartDatum { get; set; }

    [DataMember(EmitDefaultValue = false)]
    public ChangeDateTime SlutDatum { get; set; }

    [DataMember(EmitDefaultValue = false)]
    public string Ämne { get; set; }

    [DataMember(EmitDefaultValue = false)]
    public string Plats { get; set; }

    [DataMember(EmitDefaultValue = false)]
    public string Meddelande { get; set; }

    [DataMember(EmitDefaultValue = false)]
    public bool Ändra { get; set; }

    [DataMember(EmitDefaultValue = false)]
    public bool AllaRader { get; set; }

    [DataMember(EmitDefaultValue = false)]
    public ExchangeEgenskapVärden EgenskapVärden { get; set; }

    /// <summary>
    /// ExchangeAvPa and TaBort have no DataMember, so the data contract never serializes them and
    /// they always arrive as false after deserialization.
    /// </summary>
    public bool ExchangeAvPa { get; set; }
    public bool TaBort { get; set; }

    /// <summary>
    /// Keeps unknown incoming members, so a round trip does not drop them.
    /// </summary>
    ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
  }
}
