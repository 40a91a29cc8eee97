/*
 * Supporting types for control points. They cover a template that names its data class and the
 * result of a verdict patch, which carries the verdict and the row id. They also cover the
 * settings bundle of groups, verdict classes, data classes, a template type id and child nodes,
 * plus the verdict class and group shapes.
 */
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class ErrandsControlpointItemTemplate
	{
		public string id { get; set; }
		/// <summary>
		/// The @ prefix lets the C# keyword class serve as the property name, so it serializes as
		/// class.
		/// </summary>
		public ErrandsControlpointItemDataClass @class { get; set; }
	}

	public class ErrandsControlpointItemVerdictPatchResult
	{
		public ErrandsControlpointItemVerdict verdict { get; set; }
		public string errandsItemRowsItemId { get; set; }
	}

	public class ErrandsControlpointSettings
	{
		public List<ErrandsControlpointVerdictClassGroup> groups { get; set; }
		public List<ErrandsControlpointVerdictClass> verdictClasses { get; set; }
		public List<ErrandsControlpointItemDataClass> dataClasses { get; set; }

		/// <summary>
		/// For dont add a control point with no usefull data...
		/// </summary>
		public string templateTypeId { get; set; }

		public List<ErrandsNode> childNodes { get; set; }
	}

	public class ErrandsControlpointVerdictClass
	{
		public string id { get; set; }

		public string classification { get; set; }

		public string displayName { get; set; }

		public bool fix { get; set; }
	}

	public class ErrandsControlpointVerdictClassGroup
	{
		public string id { get; set; }
		public string displayName { get; set; }
	}
}
