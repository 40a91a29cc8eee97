/*
 * Carries the filter values of a list request as data members: nullable ids that may stay unset, a
 * reference name, search text and the InkluderaBorttagna flag, which is false by default.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    public partial class HämtaÄrendeinställningArgBeskrivningListaFilter
    {
        [DataMember]
        public int? NodKlassId { get; set; }
		
		[DataMember]
		public int? AnvändningTypId { get; set; }
		
		[DataMember]
		public string AnvändningTypReferensnamn { get; set; }

        [DataMember]
        public bool InkluderaBorttagna { get; set; }

        [DataMember]
        public string Söktext { get; set; }

		[DataMember]
		public int? InkluderaFelbeskrivningTypId { get; set; }
    }
}
