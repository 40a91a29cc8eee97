/*
 * Control points on errands: their stored shape, verdicts and typed data values, and requests that
 * create them, change verdicts and fetch settings. An ErrandsControlpointItem links to an errand
 * and row, a node and node class, and a head node. It holds a chosen verdict, a verdicts list and
 * one ErrandsControlpointItemData. The data object keeps one nullable slot per value kind and
 * names its template.
 */
using System;
using System.Collections.Generic;
using Miroto.Pm.PortalApi.Version2.Client.Interfaces;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class ErrandsControlpointItem
	{
		public string id { get; set; }
		public string displayName { get; set; }
		public string errandsItemId { get; set; }
		public string errandsItemRowsItemId { get; set; }
		public string nodeId { get; set; }
		public ErrandsNodeClass nodeClass { get; set; }
		public string verdictId { get; set; }
		public ErrandsControlpointItemVerdicts verdicts { get; set; }
		public ErrandsControlpointItemVerdict verdict { get; set; }
		public ErrandsControlpointItemData data { get; set; }
		public DateTime? maintenanceActionDate { get; set; }
		public string description { get; set; }
		public string headNodeId { get; set; }
		public string headNodeDisplayName { get; set; }
	}

	/// <summary>
	/// Every value slot is nullable, so an unset kind deserializes as null. hasValue is a separate
	/// non-nullable flag that is false when absent.
	/// </summary>
	public class ErrandsControlpointItemData
	{
		public string id { get; set; }
		public string valueText { get; set; }
		public bool? valueBool { get; set; }
		public DateTime? valueDateTime { get; set; }
		public int? valueInteger { get; set; }
		public decimal? valueDecimal { get; set; }
		public bool hasValue { get; set; }
		public ErrandsControlpointItemTemplate template { get; set; }
	}

	public class ErrandsControlpointItemDataClass
	{
		public string id { get; set; }
		public string displayName { get; set; }
		public ErrandsControlpointItemDataClassType type { get; set; }
	}

	public class ErrandsControlpointItemDataClassType
	{
		public string id { get; set; }
		public string displayName { get; set; }
		public string referenceName { get; set; }
	}

	/// <summary>
	/// Links a verdicts-list entry to a control point by id, with a free-text note.
	/// </summary>
	public class ErrandsControlpointItemVerdict
	{
		public string id { get; set; }
		public string errandsControlpointItemVerdictsItemId { get; set; }
		public string errandsControlpointItemId { get; set; }
		public string note { get; set; }
	}

	public class ErrandsControlpointItemVerdictsItem
	{
		public string id { get; set; }
		public string displayName { get; set; }
		public bool fix { get; set; }
		public string controlPointItemId { get; set; }
	}

	public class ErrandsControlpointItemVerdicts
	{
		public List<ErrandsControlpointItemVerdictsItem> items { get; set; }
	}

	public class ErrandsControlpoints
	{
		public List<ErrandsControlpointItem> items { get; set; }
	}

	/// <summary>
	/// No IReturn is declared, so typed clients must name the response type themselves.
	/// verdictClass, verdictGroup and data are sent as nested objects next to the node and errand
	/// ids.
	/// </summary>
	[Route("/internal/errands/controlpoints/", HttpMethods.Post + ", " + HttpMethods.Options)]
	public class ErrandsControlpointItemPost
	{
		public ErrandsControlpointVerdictClass verdictClass { get; set; }
		public ErrandsControlpointVerdictClassGroup verdictGroup { get; set; }
		public ErrandsControlpointItemData data { get; set; }

		public string displayName { get; set; }
		public string nodeId { get; set; }
		public string nodeClassId { get; set; }

		public string errandsItemId { get; set; }

		/// <summary>
		/// To get correct template...
		/// </summary>
		public string errandsItemClassId { get; set; }

		/// <summary>
		/// First child of errands item class.
		/// For dont add a control point with no usefull data...
		/// </summary>
		public string templateTypeId { get; set; }
	}

	/// <summary>
	/// Names the control point and its verdict by id. delete and fix are plain booleans that are
	/// false when omitted, and note uses Patch&lt;string&gt;.
	/// </summary>
	[Route("/internal/errands/controlpoints/verdict", HttpMethods.Patch + ", " + HttpMethods.Options)]
	public class ErrandsControlpointItemVerdictPatch
	{
		public string controlpointId { get; set; }
		public string controlpointVerdictId { get; set; }
		public string errandsItemRowsItemId { get; set; }
		public Patch<string> note { get; set; }
		public string errandsControlpointItemVerdictsItemId { get; set; }
		public bool delete { get; set; }
		public bool fix { get; set; }
	}

	/// <summary>
	/// Apart from the ids, each boolean is a separate switch that is false unless sent; for
	/// example, ?groups=true&amp;nodes=true sets only those two.
	/// </summary>
	[Route("/internal/errands/controlpoints/settings/", HttpMethods.Get + ", " + HttpMethods.Options)]
	public class ErrandsControlpointSettingsGet
	{
		public string id { get; set; }
		public string controlpointVerdictClassGroupId { get; set; }
		public string errandsItemClassId { get; set; }
		public bool verdictClasses { get; set; }
		public bool templateType { get; set; }
		public bool dataClasses { get; set; }
		public bool groups { get; set; }
		public bool nodes { get; set; }
		public string nodeId { get; set; }
	}
}
