/*
 * Protected household field definition. Export copies heading and description into a client
 * MarketHouseholdField, while reviewRequired stays only on this protected side.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class MarketHouseholdFieldProtected
    {
        public string heading { get; set; }

        public bool reviewRequired { get; set; }

        public string description { get; set; }

        public MarketHouseholdField Export()
        {
            return new MarketHouseholdField()
            {
                heading = heading,
                description = description,
            };
        }
    }
}
