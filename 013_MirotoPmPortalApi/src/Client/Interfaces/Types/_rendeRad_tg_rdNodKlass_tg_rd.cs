/*
 * An interval given as a nullable int IntervallVärde with a TidEnhet unit in IntervallEnhet.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class ÄrendeRadÅtgärdNodKlassÅtgärd
    {
        public int? IntervallVärde { get; set; }

        public TidEnhet IntervallEnhet { get; set; }
    }
}
