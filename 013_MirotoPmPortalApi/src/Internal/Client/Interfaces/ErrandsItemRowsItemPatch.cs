/*
 * PATCH request that updates an existing errand row and returns it inside
 * ErrandsItemRowsItemPostResult, the same result type the create request uses. Sections that match
 * the create request reuse its types. status, billing, model, participants and process use
 * patch-specific types, and keys uses ErrandsPatchKeys. timeItems additionally carries a list of
 * time entries.
 */
using System.Collections.Generic;
using ServiceStack;
using Miroto.Pm.PortalApi.Version2.Client.Interfaces;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    [Route("/internal/errands/row", "PATCH, OPTIONS")]
	public class ErrandsItemRowsItemPatch : IReturn<ErrandsItemRowsItemPostResult>
	{
		public string errandsItemId { get; set; }
		public string errandsItemRowsItemId { get; set; }
		public ErrandsPatchKeys keys { get; set; }
		public ErrandsItemRowsItemPriority priority { get; set; }
		public ErrandsItemRowsItemPatchStatus status { get; set; }
		public ErrandsItemRowsItemRelation relation { get; set; }
		public ErrandsItemRowsItemDescription description { get; set; }
		public ErrandsItemRowsItemAction action { get; set; }
		public ErrandsItemRowsItemBillingPatch billing { get; set; }
		public ErrandsItemRowsItemPriceModelPatch model { get; set; }
		public ErrandsItemRowsItemSpecification specification { get; set; }
		public ErrandsItemRowsItemPatchParticipants participants { get; set; }
		public ErrandsItemRowsItemPatchProcess process { get; set; }
		public ErrandsItemRowsItemPatchAccounting accounting { get; set; }
		public List<ErrandsItemRowsItemPatchTimeItem> timeItems { get; set; }
		/// <summary>
		/// Unlike the nullable bool doAction on the POST request, this one is a Patch&lt;bool&gt;
		/// wrapper.
		/// </summary>
		public Patch<bool> doAction  { get; set; }
		/// <summary>
		/// Plain bool, so it cannot be left unset; an omitted value arrives as false.
		/// </summary>
		public bool standardAccounting { get; set; }
	}
}
