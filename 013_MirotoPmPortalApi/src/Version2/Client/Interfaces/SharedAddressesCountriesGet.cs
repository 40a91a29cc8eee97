/*
 * GET request for the countries list that takes no parameters and is answered with
 * SharedAddressesCountries.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    [Route("/v2/shared/addresses/countries", "GET, OPTIONS")]
    public class SharedAddressesCountriesGet : IReturn<SharedAddressesCountries>
    {
    }
}
