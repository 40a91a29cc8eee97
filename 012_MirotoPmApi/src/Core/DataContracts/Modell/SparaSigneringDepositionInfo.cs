using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
	/// <summary>
	/// Uses the portal API namespace instead of the namespace of the other contracts here.
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/portalapi/ws/1")]
	public class SparaSigneringDepositionInfo
	{
		/// <summary>
		/// Fakturans id.
		/// </summary>
		[DataMember]
		public int? fakturaId { get; set; }

		/// <summary>
		/// Markera signering som klar.
		/// </summary>
		[DataMember]
		public bool SigneringKlarMarkerad { get; set; }
	}

}
