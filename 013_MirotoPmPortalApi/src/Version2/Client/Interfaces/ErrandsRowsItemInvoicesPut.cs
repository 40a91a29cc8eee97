/*
 * PUT request that delivers a list of invoices for the errand row {id}; the Api attribute gives
 * the description shown in ServiceStack metadata.
 */
using System.Collections.Generic;
using ServiceStack;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    [Api("Ta emot faktura till en serviceorder från externt system")]
    [Route("/v2/errands/rows/{id}/invoices", "PUT, OPTIONS")]
    public class ErrandsRowsItemInvoicesPut : IReturn<ErrandsInvoicesPutResult>
    {
        public string id { get; set; }
        public List<ErrandsInvoicesItemPut> invoices { get; set; }
    }
}
