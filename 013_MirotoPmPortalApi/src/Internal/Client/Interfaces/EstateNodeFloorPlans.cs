using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	/// <summary>
	/// Count may differ from items.Count when the server returns only part of the registered floor
	/// plans.
	/// </summary>
	public class EstateNodeFloorPlans
	{
		/// <summary>
		/// Exists all floorplans registerd
		/// </summary>
		public int count { get; set; }

		/// <summary>
		/// List of floorplans
		/// </summary>
		public List<EstateNodeFloorPlansItem> items { get; set; }
	}

	/// <summary>
	/// Item containing information of a floorplan
	/// </summary>
	public class EstateNodeFloorPlansItem
	{
		public string id { get; set; }
		public string mediaType { get; set; }
		public string floorPlanId { get; set; }
		public string displayName { get; set; }
		public string url { get; set; }

		/// <summary>
		/// Kept apart from url so a client can tell a served file from a link held outside the
		/// portal.
		/// </summary>
		public string externalUrl { get; set; }
	}
}
