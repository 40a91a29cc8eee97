/*
 * Serializable request with two string members, Id and ApplikationDelSystemNamn, sent under the
 * shared contract namespace.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Entitet.DataContracts
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class EntitetHämtaExternArg
    {
        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string ApplikationDelSystemNamn { get; set; }
    }
}
