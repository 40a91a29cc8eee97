/*
 * Data contract pairing an int Id with a Beteckning; AvtalTypInfo holds an array of these in
 * Debiteringinintervall.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
    using Miroto.Pm.Api.Core;

    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class DebiteringIntervallInfo
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Beteckning { get; set; }
    }
}
