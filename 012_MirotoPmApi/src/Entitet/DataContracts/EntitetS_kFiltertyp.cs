using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Entitet.DataContracts
{
	/// <summary>
	/// Count for one search filter. Read Antal together with the two flags: Antal 100 with
	/// AntalÄrFlerÄn true means more than 100, not exactly 100.
	/// </summary>
	[DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
	public class EntitetSökFiltertyp
	{
		/// <summary>
		/// Referensnamn
		/// </summary>
		[DataMember]
		public string Referensnamn  { get; set; }
		
		/// <summary>
		/// Beteckning
		/// </summary>
		[DataMember]
		public string Beteckning { get; set; }
		
		/// <summary>
		/// Uttalat antal
		/// </summary>
		[DataMember]
		public int Antal { get; set; }
		
		/// <summary>
		/// Antal är en approximation
		/// </summary>
		[DataMember]
		public bool AntalÄrApproximation { get; set; }
		
		/// <summary>
		/// Antal avser fler än
		/// </summary>
		[DataMember]
		public bool AntalÄrFlerÄn { get; set; }
	}
}
