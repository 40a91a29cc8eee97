using Miroto.Pm.Api.Aktör.DataContracts;
using System.Runtime.Serialization;


namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    /// <summary>
    /// Husvärd
    /// </summary>
    [DataContract(Namespace = "http://schemas.fastighetsdata.example/x1/pm/fastighet/ws/1")]
    public class NodInfoDataHusvärd
    {
        /// <summary>
        /// Husvärdens kontor
        /// </summary>
        [DataMember]
        public HusvärdKontorInfo[] HusvärdKontor { get; set; }
    }
}
