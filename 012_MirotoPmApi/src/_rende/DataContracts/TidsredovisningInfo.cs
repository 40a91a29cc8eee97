/*
 * Data contract for one time entry: ids, names, a decimal Tid amount, creation and date values,
 * and a nested TidsredovisningKällaInfo source.
 */
using System;
using System.Runtime.Serialization;
using Miroto.Pm.Api.Ärende.ServiceContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract (Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class TidsredovisningInfo
    {
        [DataMember]
        public long Id { get; set; }
        /// <summary>
        /// A nullable timestamp rather than a flag; null means no Borttagen time is recorded.
        /// </summary>
        [DataMember]
        public DateTime? Borttagen { get; set; }
        [DataMember]
        public long AktörId { get; set; }
        [DataMember]
        public string AktörNamn { get; set; }
        [DataMember]
        public int TidTypId { get; set; }
        [DataMember]
        public string TidTypBeteckning { get; set; }
        [DataMember]
        public DateTime Skapad { get; set; }
        /// <summary>
        /// A decimal keeps fractional amounts exact, so 1.25 stays 1.25 rather than becoming a
        /// binary approximation.
        /// </summary>
        [DataMember]
        public decimal Tid { get; set; }
        [DataMember]
        public DateTime Datum { get; set; }
        [DataMember]
        public DateTime? DatumTom { get; set; }
        [DataMember]
        public TidsredovisningKällaInfo Källa { get; set; }
    }
}
