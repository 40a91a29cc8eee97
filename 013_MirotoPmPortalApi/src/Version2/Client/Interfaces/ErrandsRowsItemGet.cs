/*
 * Gets row id with flags for accounting, coding, VAT, primary object and participants; the
 * declared response type is ErrandsItem.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

[Route("/v2/errands/rows/{id}", "GET, OPTIONS")]
public class ErrandsRowsItemGet : IReturn<ErrandsItem>
{
    public string id { get; set; }
    public bool accounting { get; set; }
    public bool coding { get; set; }
    public bool vat { get; set; }
    public bool primaryObject { get; set; }
    public bool participants { get; set; }
}
