using Miroto.Pm.PortalApi.Version2.Client.Interfaces;
using Talranor;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
}
