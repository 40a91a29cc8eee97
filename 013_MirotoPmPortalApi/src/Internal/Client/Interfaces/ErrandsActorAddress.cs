/*
 * An actor's postal and visiting addresses, each an ErrandsActorAddressItem with name, care-of,
 * address line, area code and city; either reference may be null.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class ErrandsActorAddress
	{
		public ErrandsActorAddressItem postal { get; set; }
		public ErrandsActorAddressItem visiting { get; set; }
	}

	public class ErrandsActorAddressItem
	{
		public string name { get; set; }
		public string careOf { get; set; }
		public string address { get; set; }
		public string areaCode { get; set; }
		public string city { get; set; }
	}
}
