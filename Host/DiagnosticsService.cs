using Talranor.Diagnostics;
using Talranor.Diagnostics.Contract;

namespace Talranor.Host
{
    /// <summary>
    /// The host's diagnostics port: answers that the host is available.
    /// </summary>
    public class DiagnosticsService : IBasicEndpointTestService
    {
        public BasicEndpointTestServiceResponse Test(BasicEndpointTestServiceRequest request)
        {
            return BasicEndpointTestServiceResponse.CreateAvailableResponse();
        }
    }
}
