/*
 * One country entry, made up of its id and display name.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

public class SharedAddressesCountriesListItem
{
    public string id { get; set; }
    public string displayName { get; set; }
}
