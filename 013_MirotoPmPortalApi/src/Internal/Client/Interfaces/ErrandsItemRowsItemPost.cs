/*
 * POST request that creates a row on an errand and returns the created row inside
 * ErrandsItemRowsItemPostResult. It carries the item class both as an id and as a reference name.
 * Its sections mirror the PATCH request but hold plain types instead of Patch<T> wrappers.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	/// <summary>
	/// Api call to add errand from internal
	/// </summary>
	[Route("/internal/errands/row", "POST, OPTIONS")]
	public class ErrandsItemRowsItemPost : IReturn<ErrandsItemRowsItemPostResult>
	{
		public string errandsItemId { get; set; }
		public string errandsItemClassReferenceName { get; set; }
		public string errandsItemClassId { get; set; }
		public ErrandsKeys keys { get; set; }
		public ErrandsItemRowsItemPriority priority { get; set; }
		public ErrandsItemRowsItemStatus status { get; set; }
		public ErrandsItemRowsItemRelation relation { get; set; }
		public ErrandsItemRowsItemDescription description { get; set; }
		public ErrandsItemRowsItemAction action { get; set; }
		public ErrandsItemRowsItemBilling billing { get; set; }
		public ErrandsItemRowsItemPriceModel model { get; set; }
		public ErrandsItemRowsItemSpecification specification { get; set; }
		public ErrandsItemRowsItemPostParticipants participants { get; set; }
		public ErrandsItemRowsItemPostProcess process { get; set; }
		/// <summary>
		/// Nullable, so a missing value stays distinct from false.
		/// </summary>
		public bool? doAction { get; set; }
		/// <summary>
		/// isSurvey and standardAccounting are plain bools and default to false when not sent.
		/// </summary>
		public bool isSurvey { get; set; }
		public bool standardAccounting { get; set; }
	}
}
