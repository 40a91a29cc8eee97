using Miroto.Pm.PortalApi.Version2.Client.Interfaces;
using ServiceStack;

#if SERVER
using System.ComponentModel.DataAnnotations;
#endif

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces {
	[Route("/v2/errands/general/{id}/basicFields/{fieldId}", "GET, OPTIONS")]
	public class ErrandsGeneralItemBasicFieldsItemGet : IReturn<ErrandsGeneralItemBasicField> {
		public string id { get; set; }
		public string fieldId { get; set; }
	}
}
