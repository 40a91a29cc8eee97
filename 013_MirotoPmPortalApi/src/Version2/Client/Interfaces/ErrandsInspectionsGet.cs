/*
 * Lists inspections with an order, a reverse flag, paging and a contract filter. offset and limit
 * are nullable so they can be left out, and contractId accepts several ids.
 */
using System.Collections.Generic;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

[Route("/v2/errands/inspections", "GET, OPTIONS")]
public class ErrandsInspectionsGet : IReturn<ErrandsInspections>
{
    public ErrandsInspectionsGetOrder order { get; set; }
    public bool orderReverse { get; set; }
    public int? offset { get; set; }
    public int? limit { get; set; }
    public List<string> contractId { get; set; }
    public bool includeStatusPending { get; set; }
}
