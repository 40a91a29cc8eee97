/*
 * Group of ärende classes used in settings, with an optional NodKlassGruppId, a label and a
 * reference name.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = global::Miroto.Pm.WcfContracts.Fastighet.WebService.Namespace)]
    public class ÄrendeInställningÄrendeKlassGruppInfo
    {
        [DataMember]
        public int? NodKlassGruppId { get; set; }

        [DataMember]
        public string Beteckning { get; set; }

        [DataMember]
        public string Referensnamn { get; set; }

        /// <summary>
        /// ToString returns Beteckning, even when it is null, so lists and debuggers show the label
        /// instead of the type name.
        /// </summary>
        public override string ToString()
        {
            return Beteckning;
        }
    }
}
