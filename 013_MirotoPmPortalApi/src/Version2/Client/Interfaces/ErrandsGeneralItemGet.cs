/*
 * Declares three ServiceStack GET request DTOs, for one general errand, a page of general errands
 * and an errand's messages. Each Route attribute binds a URL template, and an {id} placeholder is
 * filled from the property of the same name, while the other properties travel as query
 * parameters. IReturn<T> tells a typed ServiceStack client which response type to deserialize.
 */
using ServiceStack;
using Miroto.Pm.PortalApi.Version2.Client.Interfaces.Types;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    [Route("/v2/errands/general/{id}", "GET, OPTIONS")]
	public class ErrandsGeneralItemGet : IReturn<Types.ErrandsGeneralItem>, IReturn
	{
		public string id { get; set; }
	}

	[Route("/v2/errands/general", "GET, OPTIONS")]
	public class ErrandsGeneralGet : IReturn<Types.ErrandsGeneral>, IReturn
	{
		public string use { get; set; }
		public string[] presentationTypes { get; set; }
		public ErrandsTypesItem[] types { get; set; }
		/// <summary>
		/// offset and limit are plain ints, so they are 0 when they are not set.
		/// </summary>
		public int offset { get; set; }
		public int limit { get; set; }
		public ErrandsGeneralItemGetOrder order { get; set; }
		public bool orderReverse { get; set; }
	}

	[Route("/v2/errands/{id}/messages", "GET, OPTIONS")]
	public class ErrandsItemMessagesGet : IReturn<ErrandsItemMessages>, IReturn
	{
		public string id { get; set; }
		public int offset { get; set; }
		public int limit { get; set; }
		public ErrandsItemMessagesItemGetOrder order { get; set; }
		public bool orderReverse { get; set; }
	}
}
