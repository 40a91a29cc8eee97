using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts;

/// <summary>
/// Flags for whether the move-in and move-out protocols are published externally.
/// </summary>
[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
public class ÄrendePubliceraExterntInfo
{
    [DataMember]
    public bool Inflyttningsprotokoll { get; set; }

    [DataMember]
    public bool Avflyttningsprotokoll { get; set; }
}
