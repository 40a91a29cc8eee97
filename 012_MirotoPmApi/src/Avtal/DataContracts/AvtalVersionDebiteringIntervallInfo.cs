using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
    /// <summary>
    /// Id is a short, which matches the short implicit conversion on
    /// AvtalVersionDebiteringIntervallReferens. TidEnhetCompiledBeteckning combines Tid with the
    /// singular or plural unit name, for example Tid 3 with a plural unit name. Changing the Id
    /// type changes the wire schema.
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class AvtalVersionDebiteringIntervallInfo
    {
        /// <summary>
        /// Debiteringsintervallets id
        /// </summary>
        [DataMember]
        public short Id { get; set; }

        /// <summary>
        /// Debiteringsintervallets beteckning
        /// </summary>
        [DataMember]
        public string Beteckning { get; set; }

        /// <summary>
        /// Debiteringsintervallets kortbeteckning
        /// </summary>
        [DataMember]
        public string KortBeteckning { get; set; }

        /// <summary>
        /// Debiteringsintervallets systemnamn
        /// </summary>
        [DataMember]
        public string SystemName { get; set; }

        /// <summary>
        /// Debiteringsintervallets tidsperiod
        /// </summary>
        [DataMember]
        public int Tid { get; set; }

        /// <summary>
        /// Debiteringsintervallets tidenhet
        /// </summary>
        [DataMember]
        public int TidenhetId { get; set; }

        /// <summary>
        /// Debiteringsintervallets tidenhets beteckning
        /// </summary>
        [DataMember]
        public string TidenhetBeteckning { get; set; }

        /// <summary>
        /// Debiteringsintervallets tidenhets beteckning för flertaluttryck
        /// </summary>
        [DataMember]
        public string TidenhetBeteckningPlural { get; set; }

        /// <summary>
        ///  Kombination av tidperiod och plural eller ental av debiteringsintervallets tidenhet
        /// </summary>
        [DataMember]
        public string TidEnhetCompiledBeteckning { get; set; }
    }
}
