/*
 * Info contract for one kontering on ÄrendeRad, with its ids, BolagId, optional type and
 * config-version ids, a Kostnad and the nested KonteringInfo.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.Ekonomi.DataContracts;
using Miroto.Pm.Api.Ekonomi.DataContracts.Pris;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeRadKonteringInfo
    {
        /// <summary>
        /// The members from here to Kostnad are omitted from the message when 0 or null.
        /// </summary>
        [DataMember(EmitDefaultValue = false)] public int ÄrendeRadKonteringId { get; set; }
        [DataMember(EmitDefaultValue = false)] public int ÄrendeRadId { get; set; }
        [DataMember(EmitDefaultValue = false)] public long BolagId { get; set; }
        [DataMember(EmitDefaultValue = false)] public int? KonteringTypId { get; set; }
        [DataMember(EmitDefaultValue = false)] public int? KonteringKonfigVersionId { get; set; }
        [DataMember(EmitDefaultValue = false)] public decimal? Kostnad { get; set; }
        
        /// <summary>
        /// Kontering lacks EmitDefaultValue = false, so a null KonteringInfo is still written as
        /// nil.
        /// </summary>
        [DataMember]
        public KonteringInfo Kontering { get; set; }
    }
}
