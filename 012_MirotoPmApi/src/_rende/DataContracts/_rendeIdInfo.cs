/*
 * Identifies an errand and an optional row, with an optional planned start, a booking id string
 * and two flags about that booking.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts;
[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
public class ÄrendeIdInfo
{
    [DataMember]
    public long? ÄrendeId { get; set; }
    [DataMember]
    public int? ÄrendeRadId { get; set; }
    [DataMember]
    public DateTime? PlaneradStart { get; set; }
    [DataMember]
    public string BokningId { get; set; }
    [DataMember]
    public bool ÄrOffice365BokningId { get; set; }
    [DataMember]
    public bool Konverterad { get; set; }
}
