/*
 * Booking data carried over the data contract, with every member held as a string except the
 * all-day flag and an integer sensitivity.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Core.DataContracts {
  [DataContract(Namespace = "http://schemas.example/x1/pm/fastighet/ws/1")]
  public class ExchangeBokningInfo : IExtensibleDataObject {
    [DataMember(EmitDefaultValue = false)]
    public string Id { get; set; }

    [DataMember(EmitDefaultValue = false)]
    public string CompanyId { get; set; }

    [DataMember(EmitDefaultValue = false)]
    public string Fom { get; set; }

    [DataMember(EmitDefaultValue = false)]
    public string Tom { get; set; }

    [DataMember(EmitDefaultValue = false)]
    public string Subject { get; set; }

    [DataMember(EmitDefaultValue = false)]
    public string Location { get; set; }

    [DataMember(EmitDefaultValue = false)]
    public string Body { get; set; }

    [DataMember(EmitDefaultValue = false)]
    public string PersonEmail { get; set; }

    /// <summary>
    /// With EmitDefaultValue off, a false value here and a zero Sensitivity are left out of the
    /// output, as null strings are, so readers must treat absence as the default.
    /// </summary>
    [DataMember(EmitDefaultValue = false)]
    public bool Heldag { get; set; }

    [DataMember(EmitDefaultValue = false)]
    public string LegacyStatus { get; set; }

    [DataMember(EmitDefaultValue = false)]
    public string Tag { get; set; }

    [DataMember(EmitDefaultValue = false)]
    public int Sensitivity { get; set; }

    /// <summary>
    /// Stores members this contract does not know during deserialization, so they are written back
    /// out when the object is serialized again.
    /// </summary>
    ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
  }
}
