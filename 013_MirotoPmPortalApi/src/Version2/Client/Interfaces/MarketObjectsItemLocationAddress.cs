namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    /// <summary>
    /// Street address of a market object.
    /// </summary>
    public class MarketObjectsItemLocationAddress
    {
        public string address { get; set; }

        public string postcode { get; set; }

        public string city { get; set; }
    }
}
