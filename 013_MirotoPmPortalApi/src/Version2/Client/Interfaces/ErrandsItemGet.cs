/*
 * Gets errand id. The boolean fields share names with parts of ErrandsItem and ErrandsItemRowsItem
 * (rows, basicFields, accounting, primary object, participants, entity path), and each binds as
 * false if not sent.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

[Route("/v2/errands/{id}", "GET, OPTIONS")]
public class ErrandsItemGet : IReturn<ErrandsItem>
{
    public string id { get; set; }
    public bool rows { get; set; }
    public bool rowsAccounting { get; set; }
    public bool rowsAccountingCoding { get; set; }
    public bool rowsAccountingVat { get; set; }
    public bool rowsAccountingIncomingInvoice { get; set; }
    public bool rowsPrimaryObject { get; set; }
    public bool rowsParticipants { get; set; }
    public bool basicFields { get; set; }
    public bool rowsEntityPath { get; set; }
}
