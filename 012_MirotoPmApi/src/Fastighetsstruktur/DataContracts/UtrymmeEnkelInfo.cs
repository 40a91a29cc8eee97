/*
 * Minimal space data: a long id, an optional ceiling height and a flag marking the height as
 * normal.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Fastighetsstruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class UtrymmeEnkelInfo
    {
        [DataMember]
        public long UtrymmeId { get; set; }

        [DataMember]
        public decimal? Takhöjd { get; set; }

        [DataMember]
        public bool NormalTakhöjd { get; set; }
    }
}
