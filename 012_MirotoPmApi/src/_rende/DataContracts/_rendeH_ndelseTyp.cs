/*
 * Describes a process event type: its int id, Referensnamn, Beteckning, a Färg, KnappBeteckning,
 * permission names and the VisaNoteringsDialog flag.
 */
using Miroto.Pm.Api.Grund.DataContracts;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = PinfoAnrop.WsPinfo1Namespace)]
    public partial class ÄrendeHändelseTyp
    {
        [DataMember]
        public int ProcessHändelseTypId { get; set; }

        [DataMember]
        public string Referensnamn { get; set; }

        [DataMember]
        public string Beteckning { get; set; }
		
		[DataMember]
		public Färg Färg { get; set; }

		[DataMember]
		public string KnappBeteckning { get; set; }
		
		/// <summary>
		/// The four permission names form two pairs, and each pair has a variant suffixed
		/// OmAvslutad; all four are plain strings and may be null.
		/// </summary>
		[DataMember]
		public string BytProcessStegPermissionName { get; set; }
		
		[DataMember]
		public string BytProcessStegOmAvslutadPermissionName { get; set; }
		
		[DataMember]
		public string KörHändelseOmAvslutadPermissionName { get; set; }
		
		[DataMember]
		public string KörHändelsePermissionName { get; set; }

		[DataMember]
		public bool VisaNoteringsDialog { get; set; }
	}
}
