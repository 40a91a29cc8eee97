/*
 * Declares a WCF service contract exposing a single Test operation that maps a request object to a
 * response.
 */
using System.ServiceModel;
using Talranor.Diagnostics.Contract;

namespace Talranor.Diagnostics
{
	[ServiceContract(Namespace = "http://schemas.talranor.se/x1/diagnostics/ws/1", Name = "DiagnosticsTestService")]
	public interface IBasicEndpointTestService
	{
		[OperationContract]
		BasicEndpointTestServiceResponse Test(BasicEndpointTestServiceRequest request);
	}
}
