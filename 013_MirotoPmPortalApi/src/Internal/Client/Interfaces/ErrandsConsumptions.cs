/*
 * Consumption records on errands and the requests that read, add, change and remove them. Each
 * ErrandsConsumptionItem nests its type, unit, cost and billing, and the billing points to an
 * invoice. The consumption type carries its own group, unit and quantity. POST, PATCH and DELETE
 * share the singular consumption path and are told apart by verb; each names both an errand id and
 * a row id. Reads use the plural path, and the actor report request has its own path.
 */
using Miroto.Pm.PortalApi.Version2.Client.Interfaces;
using ServiceStack;
using System;
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class ErrandsConsumptions
	{
		public List<ErrandsConsumptionItem> items { get; set; }
	}

	/// <summary>
	/// IReturn&lt;bool&gt; lets a typed client read the reply as a boolean. The consumption is
	/// named by its own id together with the errand and row ids.
	/// </summary>
	[Route("/internal/errands/consumption", HttpMethods.Delete + ", " + HttpMethods.Options)]
	public class ErrandsConsumptionDelete : IReturn<bool>
	{
		public string errandsConsumptionItemId { get; set; }
		public string errandsItemId { get; set; }
		public string errandsItemRowsItemId { get; set; }
	}

	[Route("/internal/errands/consumption", HttpMethods.Patch + ", " + HttpMethods.Options)]
	public class ErrandsConsumptionPatch
	{
		public ErrandsConsumptionItem consumption { get; set; }
		public string errandsItemId { get; set; }
		public string errandsItemRowsItemId { get; set; }
	}

	[Route("/internal/errands/consumptions/", HttpMethods.Get + ", " + HttpMethods.Options)]
	public class ErrandsConsumptionsGet
	{
		//Id of consumption
		public string id { get; set; }
		public string errandsItemRowsItemId { get; set; }
	}

	public class ErrandsConsumptionItem
	{
		public string id { get; set; }
		public DateTime created { get; set; }
		public DateTime? date { get; set; }
		public ErrandsConsumptionItemType type { get; set; }
		public string note { get; set; }
		public ErrandsConsumptionItemUnit unit { get; set; }
		/// <summary>
		/// Nullable decimal: a quantity left out of the payload stays null instead of becoming 0.
		/// </summary>
		public decimal? quantity { get; set; }
		public ErrandsConsumptionItemCost cost { get; set; }
		public ErrandsConsumptionItemBilling billing { get; set; }
		public string actorId { get; set; }
		public ErrandsActor actor { get; set; }
	}

	public class ErrandsConsumptionItemBilling
	{
		public bool bill { get; set; }
		public ErrandsConsumptionItemBillingInvoice invoice { get; set; }
	}

	public class ErrandsConsumptionItemBillingInvoice
	{
		public string id { get; set; }
		public string number { get; set; }
		public DateTime? date { get; set; }
	}

	/// <summary>
	/// Both amounts are non-nullable decimals, so a value left out deserializes as 0.
	/// </summary>
	public class ErrandsConsumptionItemCost
	{
		public decimal cost { get; set; }
		public decimal totalCost { get; set; }
	}

	public class ErrandsConsumptionPostResult
	{
		public string id { get; set; }
	}

	public class ErrandsConsumptionItemTypeGroup
	{
		public string id { get; set; }
		public string displayName { get; set; }
		public string code { get; set; }
	}

	public class ErrandsConsumptionItemType
	{
		public string id { get; set; }
		public string displayName { get; set; }
		public ErrandsConsumptionItemTypeGroup group { get; set; }
		public ErrandsConsumptionItemUnit unit { get; set; }
		public decimal? quantity { get; set; }
	}

	public class ErrandsConsumptionItemUnit
	{
		public string id { get; set; }
		public string displayName { get; set; }
	}

	/// <summary>
	/// Typed to return ErrandsConsumptionPostResult, whose single field is an id.
	/// </summary>
	[Route("/internal/errands/consumption", HttpMethods.Post + ", " + HttpMethods.Options)]
	public class ErrandsConsumptionPost : IReturn<ErrandsConsumptionPostResult>
	{
		public ErrandsConsumptionItem consumption { get; set; }
		public string errandsItemId { get; set; }
		public string errandsItemRowsItemId { get; set; }
	}

	/// <summary>
	/// Registered for POST. from is a plain DateTime, so an omitted value becomes
	/// DateTime.MinValue, while an omitted to stays null.
	/// </summary>
	[Route("/internal/errands/consumptions/report/actor/protocol", HttpMethods.Post + ", " + HttpMethods.Options)]
	public class ErrandsConsumptionsReportGet
	{
		public string actorId { get; set; }
		public DateTime from { get; set; }
		public DateTime? to { get; set; }
	}
}
