using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Grund.DataContracts {
	/// <summary>
	/// En entitetnoteringstyp
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class EntitetNoteringTypInfo {
		/// <summary>
		/// Entitetnoteringstypens id
		/// </summary>
		[DataMember]
		public int EntitetnoteringTypId { get; set; }
		/// <summary>
		/// Entitetnoteringstypens namn
		/// </summary>
		[DataMember]
		public string EntitetnoteringTypBeteckning { get; set; }

		/// <summary>
		/// Entitetnoteringstypens systemnamn
		/// </summary>
		[DataMember]
		public string EntitetnoteringTypBeteckningSystemName{ get; set; }
        /// <summary>
        /// Entitetnoteringstypens externa referens
        /// </summary>
        [DataMember]
        public string EntitetnoteringTypExternReferens{ get; set; }
		/// <summary>
		/// Entitetnoteringstypen kan ha en händelsetyp kopplad till sig, som kan ses i entitetnoteringens metadata
		/// </summary>
		[DataMember]
		public bool KanHaHändelseTyp { get; set; }
		/// <summary>
		/// Entitetnoteringstypen kan ha ett händelsedatum kopplat till sig detta visas i entitetnoteringens metadata
		/// </summary>
		[DataMember]
		public bool KanHaHändelseDatum { get; set; }
		/// <summary>
		/// Entitetnoteringsstypens grupp
		/// </summary>
		[DataMember]
		public EntitetNoteringGruppInfo Grupp{ get; set; }
	}
}
