/*
 * PATCH request naming a control point and a template data id, with the data to apply; isDeleting
 * is false unless sent.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	[Route("/internal/errands/controlpoints/data", HttpMethods.Patch + ", " + HttpMethods.Options)]
	public class ErrandsControlpointItemDataPatch
	{
		public string controlpointId { get; set; }
		public string controlpointTemplateDataId { get; set; }
		public bool isDeleting { get; set; }
		public ErrandsControlpointItemData data { get; set; }
	}
}
