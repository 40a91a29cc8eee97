using System.Xml.Serialization;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	/// <summary>
	/// Match on referenceName, not on displayName.
	/// </summary>
	public class ErrandsItemRowsItemDescriptionClassification
	{
		public string id { get; set; }
		public string displayName { get; set; }
		/// <summary>
		/// WaterPolicyComplaint, HotWaterInvestigation, ColdWaterInvestigation...Cant use createMessage to get this!
		/// </summary>
		public string referenceName { get; set; }
	}
}
