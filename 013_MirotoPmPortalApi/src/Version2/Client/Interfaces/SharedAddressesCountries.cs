/*
 * Country list response: a count and the items, held as separate fields.
 */
using System.Collections.Generic;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

public class SharedAddressesCountries
{
    public int count { get; set; }
    public List<SharedAddressesCountriesListItem> items { get; set; }
}
