/*
 * Primary object of an inspection: its number, display name and type display name.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

public class ErrandsInspectionsListItemObject
{
    public string number { get; set; }
    public string displayName { get; set; }
    public string typeDisplayName { get; set; }
}
