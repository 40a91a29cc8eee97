/*
 * Declares creating a typed WCF channel factory for a given service address.
 */
using System.ServiceModel;
using Talranor.Services;

namespace Talranor.Security
{
	public interface IOwnedIdentity
	{
		ChannelFactory<TContract> CreateChannelFactoryWsFederationHttp<TContract>(ServiceAddressInfo serviceAddressInfo);
	}
}
