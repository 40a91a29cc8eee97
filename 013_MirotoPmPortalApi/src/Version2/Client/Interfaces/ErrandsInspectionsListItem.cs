/*
 * One inspection in ErrandsInspections: ids, number, and nested type, status and primary object,
 * plus a report flag as on contract list items.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

// ReSharper disable InconsistentNaming

public class ErrandsInspectionsListItem
{
    public string id { get; set; }
    public string localId { get; set; }
    public string number { get; set; }
    public ErrandsInspectionsListItemType type { get; set; }
    public ErrandsInspectionsListItemStatus status { get; set; }
    public ErrandsInspectionsListItemObject primaryObject { get; set; }
    public bool report { get; set; }
}
