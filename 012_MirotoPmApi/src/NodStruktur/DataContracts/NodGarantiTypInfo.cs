/*
 * Defines a guarantee type as a numeric id paired with its name.
 */
using System.Runtime.Serialization;


namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class NodGarantiTypInfo
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Typnamn { get; set; }
    }
}
