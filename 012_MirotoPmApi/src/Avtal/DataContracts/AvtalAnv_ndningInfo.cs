/*
 * Data contract for one contract usage, serialized by DataContractSerializer in the shared
 * namespace: a long text id and a label string.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using Miroto.Pm.Api.Kund.DataContracts;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class AvtalAnvändningInfo
    {
        [DataMember]
        public long StandardVärdeUtskriftSkrivskyddadTextId { get; set; }

        [DataMember]
        public string Beteckning { get; set; }
    }
}
