namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    /// <summary>
    /// Contact details sent with a new market application.
    /// </summary>
    public class MarketApplicationsPostContact
    {
        public string name { get; set; }

        public string emailAddress { get; set; }

        public string telephoneNumber { get; set; }
    }
}
