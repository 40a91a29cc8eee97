using System.Runtime.Serialization;
using System.ServiceModel;
using Miroto.Pm.Api.NodStruktur.DataContracts;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public partial class AvtalVersionObjektInfo
    {
        /// <summary>
        /// Den noden som är kopplad till avtalet.
        /// </summary>
        [DataMember]
        public NodDetaljeradInfo Nod { get; set; }
    }
}
