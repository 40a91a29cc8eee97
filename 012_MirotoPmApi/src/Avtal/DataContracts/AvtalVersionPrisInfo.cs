using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
    /// <summary>
    /// Innebär nyckeltal för avtalsversionens huvudkund
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class AvtalVersionPrisInfo
    {
        /// <summary>
        /// avtalsversionsid
        /// </summary>
        [DataMember]
        public long AvtalVersionId { get; set; }

        /// <summary>
        /// Avtalspris för förstasidan i avtalet
        /// </summary>
        [DataMember]
        public decimal? HyraInklTA { get; set; }
    }
}
