/*
 * Describes errand types in two shapes. ErrandsTypes is a counted list of ErrandsTypesListItem,
 * which flattens the action name, icon and presentation type into plain strings. ErrandsTypesItem
 * keeps them in nested presentation and presentationType objects. Both shapes carry fields and
 * basicFieldTypes dictionaries keyed by string.
 */
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class ErrandsTypesItemPresentationType
    {
        public string type { get; set; }
        public string icon { get; set; }
    }

    public class ErrandsTypes
	{
		public int count { get; set; }
		public List<ErrandsTypesListItem> items { get; set; }
	}

	public class ErrandsTypesItem
	{
		public string id { get; set; }
		public string displayName { get; set; }
		public bool canCommunicate { get; set; }
		public ErrandsTypesItemPresentation presentation { get; set; }
		public ErrandsTypesItemPresentationType presentationType { get; set; }
		/// <summary>
		/// Generic fields and basic field types are looked up by string key, so each key appears at
		/// most once per errand type.
		/// </summary>
		public Dictionary<string, ErrandGenericField> fields { get; set; }
		public Dictionary<string, ErrandsTypesItemBasicFieldTypesListItem> basicFieldTypes { get; set; }
	}

	public class ErrandsTypesItemPresentation
	{
		public string actionDisplayName { get; set; }
		public string icon { get; set; }
	}

	public class ErrandsTypesListItem
	{
		public string id { get; set; }
		public string displayName { get; set; }
		public string actionDisplayName { get; set; }
		public string icon { get; set; }
		public string presentationType { get; set; }
		public bool canCommunicate { get; set; }
		public Dictionary<string, ErrandGenericField> fields { get; set; }
		public Dictionary<string, ErrandsTypesListItemBasicFieldTypesListItem> basicFieldTypes { get; set; }
	}
}
