/*
 * Data contract for one BokningObjekt: numeric ids paired with Guid strings for the object and its
 * AvtalVersion, a BokningSystemId, number, Beteckning, address, type and a KnappText.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Miroto.Pm.Api.Uthyrning.DataContracts;

[DataContract(Namespace = "http://schemas.fastighet.example/x1/pm/fastighet/ws/1")]
public class BokningObjektInfo
{
    [DataMember]
    public long BokningObjektId { get; set; }

    [DataMember]
    public string BokningObjektGuid { get; set; }

    /// <summary>
    /// AvtalVersionId and BokningSystemId are nullable, so an object without them is sent with nil
    /// elements rather than 0.
    /// </summary>
    [DataMember]
    public long? AvtalVersionId { get; set; }

    [DataMember]
    public string AvtalVersionGuid { get; set; }

    [DataMember]
    public long? BokningSystemId { get; set; }

    [DataMember]
    public string BokningObjektNummer { get; set; }

    [DataMember]
    public string BokningObjektBeteckning { get; set; }

    [DataMember]
    public string BokningObjektAdress { get; set; }

    [DataMember]
    public string BokningObjektPostort { get; set; }

    [DataMember]
    public int BokningTypId { get; set; }

    [DataMember]
    public string BokningTypBeteckning { get; set; }

    [DataMember]
    public string KnappText { get; set; }
}
