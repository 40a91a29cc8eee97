using Miroto.Pm.Api.Ekonomi.DataContracts;
using System.Runtime.Serialization;


namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    /// <summary>
    /// Prisdel
    /// </summary>
    [DataContract(Namespace = "http://schemas.fastighetsdata.example/x1/pm/fastighet/ws/1")]
    public class NodInfoDataPrisdel
    {
        /// <summary>
        /// PrisdelInfo
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public PrisdelInfo[] Prisdelar { get; set; }
    }
}
