/*
 * Posts a client-side error (message, source, stack trace, line and extra data) and gets back an
 * ErrorReportReference; an unsent lineNumber binds as 0.
 */
using Miroto.Pm.PortalApi.Version2.Client.Interfaces.Types;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

[Route("/v2/client/error", "POST, OPTIONS")]
public class ClientErrorPost : IReturn<ErrorReportReference>
{
    public string appInstanceId { get; set; }
    public string message { get; set; }
    public string source { get; set; }
    public string stackTrace { get; set; }
    public int lineNumber { get; set; }
    public string additionalData { get; set; }
    public string address { get; set; }
}
