/*
 * Contract for getting the current transport certificate key.
 */
using Miroto.Common.Security.Keys;
using Miroto.Common.Security.Keys.Store;

namespace Miroto.Common.Security.Keys.Transport
{
	public interface INetworkTransportKeys
	{
		ProtectionKeyCurrentCertificate GetCurrentKey();
	}
}
