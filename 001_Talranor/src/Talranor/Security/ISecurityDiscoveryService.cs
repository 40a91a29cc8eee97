/*
 * Declares a WCF contract with a parameterless Discover operation plus the inherited endpoint Test
 * operation.
 */
using System.ServiceModel;
using Talranor.Diagnostics;
using Talranor.Security;

namespace Talranor.Security
{
	[ServiceContract(Namespace = "http://schemas.talranor.se/x1/security/ws/1", Name = "SecurityDiscoveryService")]
	public interface ISecurityDiscoveryService : IBasicEndpointTestService
	{
		[OperationContract]
		SecurityDiscoveryResponse Discover();
	}
}
