using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Fastighetsstruktur.DataContracts {
	/// <summary>
	/// Every area figure is nullable, so a missing figure is kept apart from a measured area of
	/// zero.
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class AreaFastAPIInfo {

		///Id i Miroto
		[DataMember]
		public long NodId { get; set; }
		/// Lokalarea
		[DataMember]
		public decimal? LOA { get; set; }
		/// Boarea
		[DataMember]
		public decimal? BOA { get; set; }
		/// Bruksarea
		[DataMember]
		public decimal? BRA { get; set; }
		/// Bruttoarea
		[DataMember]
		public decimal? BTA { get; set; }
		/// Tempererad area
		[DataMember]
		public decimal? ATEMP { get; set; }
		/// <summary>
		/// Carries an area under the name AGAR, nullable like the other area figures.
		/// </summary>
		[DataMember]
		public decimal? AGAR { get; set; }
		/// Uthyrningsbar yta (leasingbar area)
		[DataMember]
		public decimal? LA { get; set; }
		/// Upplåtelsebar area
		[DataMember]
		public decimal? VA { get; set; }
		/// Total area
		[DataMember]
		public decimal? TA { get; set; }
		
	}
}
