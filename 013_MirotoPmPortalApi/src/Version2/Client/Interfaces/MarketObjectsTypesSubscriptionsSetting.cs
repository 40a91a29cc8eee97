/*
 * Subscription settings held as nullable flags, one each for minimum rooms, minimum area, maximum
 * price and areas.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class MarketObjectsTypesSubscriptionsSetting
    {
        public bool? numberOfRoomsMin { get; set; }
        public bool? areaMin { get; set; }
        public bool? priceMax { get; set; }
        public bool? areas { get; set; }
    }
}
