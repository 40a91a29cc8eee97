using System.Runtime.Serialization;


namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    /// <summary>
    /// En nodlänktyp för vilka länkar som kan skapas mellan noder
    /// </summary>
    [DataContract(Namespace = "http://schemas.fastighetsdata.example/x1/pm/fastighet/ws/1")]
    public class NodLänkTypInfo
    {
        /// <summary>
        /// Id
        /// </summary>
        [DataMember]
        public short NodLänkTypId { get; set; }
        /// <summary>
        /// Beteckning
        /// </summary>
        [DataMember]
        public string NodLänkTypBeteckning { get; set; }
        /// <summary>
        /// Navigeringsgruppens beteckning
        /// </summary>
        [DataMember]
        public string NodNavigeringGruppBeteckning { get; set; }
        /// <summary>
        /// Om länktypen är omvändlänk
        /// </summary>
        [DataMember]
        public bool? OmvändLänk { get; set; }
        /// <summary>
        /// Referensnamn
        /// </summary>
        [DataMember]
        public string ReferensNamn { get; set; }
    }
}
