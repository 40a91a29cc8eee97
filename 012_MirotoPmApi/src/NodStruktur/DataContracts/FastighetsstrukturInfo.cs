using System.Runtime.Serialization;


namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    /// <summary>
    /// En del av fastighetsstrukturen
    /// </summary>
    [DataContract(Namespace = "http://schemas.fastighetsdata.example/x1/pm/fastighet/ws/1")]
    public class FastighetsstrukturInfo
    {
        /// <summary>
        /// Nodens id
        /// </summary>
        [DataMember]
        public long Id { get; set; }
        /// <summary>
        /// Nodens nummer
        /// </summary>
        [DataMember]
        public string Nummer { get; set; }
        /// <summary>
        /// Nodens nodtyp
        /// </summary>
        [DataMember]
        public string Nodtyp { get; set; }
        /// <summary>
        /// Nodens beteckning
        /// </summary>
        [DataMember]
        public string Beteckning { get; set; }
        /// <summary>
        /// Nodens förälders id
        /// </summary>
        [DataMember]
        public long Förälder { get; set; }
        /// <summary>
        /// Vilken nivå i trädet noden finns i
        /// </summary>
        [DataMember]
        public int Nivå { get; set; }
    }
}
