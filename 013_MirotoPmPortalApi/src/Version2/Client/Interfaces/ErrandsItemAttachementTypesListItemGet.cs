/*
 * Declares a GET request with no parameters that returns the attachment types for errand messages.
 */
using ServiceStack;
using Miroto.Pm.PortalApi.Version2.Client.Interfaces.Types;
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    [Route("/v2/errands/messages/attachements/types", "GET, OPTIONS")]
    public class ErrandsItemAttachementTypesListItemGet : IReturn<Types.ErrandsItemAttachementTypes>, IReturn
    {
    }
}
