/*
 * Data contract describing an Avtal type: an int Id and Beteckning, arrays of AvtalTidInfo,
 * AvtalAnvändningInfo and DebiteringIntervallInfo, and an optional Ordning.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
    using Miroto.Pm.Api.Core;

    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class AvtalTypInfo
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Beteckning { get; set; }

        [DataMember]
        public AvtalTidInfo[] AvtalTid { get; set; }

        [DataMember]
        public AvtalAnvändningInfo[] AvtalAnvändning { get; set; }

        /// <summary>
        /// Without a Name on DataMember the property name is the serialized element name, so
        /// renaming Debiteringinintervall changes the contract.
        /// </summary>
        [DataMember]
        public DebiteringIntervallInfo[] Debiteringinintervall { get; set; }

        [DataMember]
        public short? Ordning { get; set; }
    }
}
