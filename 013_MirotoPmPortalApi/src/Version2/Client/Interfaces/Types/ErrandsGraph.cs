/*
 * Shapes for an errand graph: each item carries a path, a number and display names plus a list of
 * related entries. Separate configuration types describe editable key and pet settings, and fault
 * descriptions given as id and display name pairs.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces.Types
{
	using System.Collections.Generic;

	public class ErrandsGraphItem
	{
		public string path { get; set; }

		public string number { get; set; }

		public string displayName { get; set; }

		public string displayNameAddition { get; set; }

		/// <summary>
		/// Nullable, so a missing value is distinct from false; inProgress on related entries is a
		/// plain bool and always has a value.
		/// </summary>
		public bool? head { get; set; }

		public List<ErrandsGraphItemRelated> related { get; set; }
	}

	public class ErrandsGraphItemRelated
	{
		public string path { get; set; }

		/// <summary>
		/// Related entries add dataType and type and class display names that the item itself
		/// lacks.
		/// </summary>
		public string dataType { get; set; }

		public string number { get; set; }

		public string displayName { get; set; }

		public string displayNameAddition { get; set; }

		public string typeDisplayName { get; set; }

		public string classDisplayName { get; set; }

		public bool inProgress { get; set; }
	}

	public class ErrandsGraphItemConfigurationEntry
	{
		public ErrandsGraphItemConfigurationEntryKeys keys { get; set; }

		public ErrandsGraphItemConfigurationEntryPets pets { get; set; }
	}

	public class ErrandsGraphItemConfigurationEntryKeys
	{
		public bool? editable { get; set; }

		public List<ErrandsGraphItemConfigurationEntryKeysType> types { get; set; }
	}

	public class ErrandsGraphItemConfigurationEntryKeysType
	{
		public string id { get; set; }

		public string displayName { get; set; }
	}

	public class ErrandsGraphItemConfigurationEntryPets
	{
		public bool? editable { get; set; }
	}

	public class ErrandsGraphItemConfigurationFault
	{
		public List<ErrandsGraphItemConfigurationFaultDescription> descriptions { get; set; }
	}

	public class ErrandsGraphItemConfigurationFaultDescription
	{
		public string id { get; set; }

		public string displayName { get; set; }
	}
}
