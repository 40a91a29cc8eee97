/*
 * Two identically shaped descriptions of a basic field type, one for an errand type item and one
 * for a list entry. Each carries id and display text plus a non-nullable required flag.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
	public class ErrandsTypesItemBasicFieldTypesListItem
	{
		public string id { get; set; }
		public string displayName { get; set; }
		public string presentationType { get; set; }
		public string description { get; set; }
		public bool required { get; set; }
	}

	public class ErrandsTypesListItemBasicFieldTypesListItem
	{
		public string id { get; set; }
		public string displayName { get; set; }
		public string presentationType { get; set; }
		public string description { get; set; }
		public bool required { get; set; }
	}
}
