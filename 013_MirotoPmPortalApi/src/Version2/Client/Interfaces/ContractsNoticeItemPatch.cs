using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
}
