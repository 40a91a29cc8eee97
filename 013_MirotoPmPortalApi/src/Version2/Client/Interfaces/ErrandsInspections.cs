/*
 * Inspection list returned by ErrandsInspectionsGet: a count and the items, held as separate
 * fields.
 */
using System.Collections.Generic;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

// ReSharper disable InconsistentNaming

public class ErrandsInspections
{
    public int count { get; set; }
    public List<ErrandsInspectionsListItem> items { get; set; }
}
