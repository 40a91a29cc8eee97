/*
 * Downloads the report of inspection id; the response is declared as raw bytes.
 */
using Miroto.Pm.PortalApi.Version2.Client.Interfaces.Types;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

[Route("/v2/errands/inspections/{id}/report", "GET, OPTIONS")]
public class ErrandsInspectionsItemReportGet : IReturn<byte[]>
{
    public string id { get; set; }
}
