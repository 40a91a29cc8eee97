using System.Runtime.Serialization;

using Miroto.Pm.Api.Kund.DataContracts;
using System.ServiceModel;



namespace Miroto.Pm.Api.Avtal.DataContracts
{
    /// <summary>
    /// Info om alla inställningar som gäller för avtal
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class AvtalInställningarInfo
    {
        /// <summary>
        /// En lista med avtalstyper som är tillgängliga att använda.
        /// </summary>
        [DataMember]
        public AvtalTypInfo[] AvtalTyp { get; set; }
    }
}
